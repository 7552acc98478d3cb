/// <summary>
/// Generated listener: called when Timer is added to or replaced on its own Game entity.
/// </summary>
public interface ITimerListener {
    void OnTimer(GameEntity entity, System.DateTime value);
}
