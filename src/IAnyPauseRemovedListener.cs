/// <summary>
/// Generated listener: called when any Game entity loses the Pause flag.
/// </summary>
public interface IAnyPauseRemovedListener {
    void OnAnyPauseRemoved(GameEntity entity);
}
