/// <summary>
/// Generated listener: called when AsyncLoading is added to any App entity.
/// </summary>
public interface IAnyAsyncLoadingListener {
    void OnAnyAsyncLoading(AppEntity entity);
}
