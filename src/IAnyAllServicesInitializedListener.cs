/// <summary>
/// Generated listener: called when AllServicesInitialized is added to any App entity.
/// </summary>
public interface IAnyAllServicesInitializedListener {
    void OnAnyAllServicesInitialized(AppEntity entity);
}
