/// <summary>
/// Generated listener: called when GameInitialized is added to any App entity.
/// </summary>
public interface IAnyGameInitializedListener {
    void OnAnyGameInitialized(AppEntity entity);
}
