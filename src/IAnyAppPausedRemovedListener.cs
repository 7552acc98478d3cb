/// <summary>
/// Generated listener: called when AppPaused is removed from any App entity.
/// </summary>
public interface IAnyAppPausedRemovedListener {
    void OnAnyAppPausedRemoved(AppEntity entity);
}
