/// <summary>
/// Generated listener: called when Timer is removed from its own Game entity.
/// </summary>
public interface ITimerRemovedListener {
    void OnTimerRemoved(GameEntity entity);
}
