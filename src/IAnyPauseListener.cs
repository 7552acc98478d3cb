/// <summary>
/// Generated listener: called when any Game entity gains the Pause flag.
/// </summary>
public interface IAnyPauseListener {
    void OnAnyPause(GameEntity entity);
}
