/// <summary>
/// Generated listener: called when IapShopInitialized is added to any App entity.
/// </summary>
public interface IAnyIapShopInitializedListener {
    void OnAnyIapShopInitialized(AppEntity entity);
}
