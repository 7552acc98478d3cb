/// <summary>
/// Generated listener: called when IapShopInitialized is removed from any App entity.
/// </summary>
public interface IAnyIapShopInitializedRemovedListener {
    void OnAnyIapShopInitializedRemoved(AppEntity entity);
}
