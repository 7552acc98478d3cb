/// <summary>
/// Generated listener: called when AppInitialized is added to any App entity.
/// </summary>
public interface IAnyAppInitializedListener {
    void OnAnyAppInitialized(AppEntity entity);
}
