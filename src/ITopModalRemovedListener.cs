/// <summary>
/// Generated listener: called when its own Game entity loses the TopModal flag.
/// </summary>
public interface ITopModalRemovedListener {
    void OnTopModalRemoved(GameEntity entity);
}
