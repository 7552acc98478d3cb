/// <summary>
/// Generated listener: called when AdsDisabled is removed from any App entity.
/// </summary>
public interface IAnyAdsDisabledRemovedListener {
    void OnAnyAdsDisabledRemoved(AppEntity entity);
}
