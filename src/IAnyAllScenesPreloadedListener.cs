/// <summary>
/// Generated listener: called when AllScenesPreloaded is added to any App entity.
/// </summary>
public interface IAnyAllScenesPreloadedListener {
    void OnAnyAllScenesPreloaded(AppEntity entity);
}
