/// <summary>
/// Generated listener: called when AppPaused is added to any App entity.
/// </summary>
public interface IAnyAppPausedListener {
    void OnAnyAppPaused(AppEntity entity);
}
