/// <summary>
/// Generated listener: called when AsyncLoading is removed from any App entity.
/// </summary>
public interface IAnyAsyncLoadingRemovedListener {
    void OnAnyAsyncLoadingRemoved(AppEntity entity);
}
