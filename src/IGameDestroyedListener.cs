/// <summary>
/// Generated listener: called when its own Game entity is flagged Destroyed.
/// </summary>
public interface IGameDestroyedListener {
    void OnDestroyed(GameEntity entity);
}
