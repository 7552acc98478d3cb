/// <summary>
/// Generated listener: called when its own App entity is flagged Destroyed.
/// </summary>
public interface IAppDestroyedListener {
    void OnDestroyed(AppEntity entity);
}
