/// <summary>
/// Generated listener: called when AdsDisabled is added to any App entity.
/// </summary>
public interface IAnyAdsDisabledListener {
    void OnAnyAdsDisabled(AppEntity entity);
}
