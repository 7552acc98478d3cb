/// <summary>
/// Generated listener: called when its own Game entity gains the TopModal flag.
/// </summary>
public interface ITopModalListener {
    void OnTopModal(GameEntity entity);
}
