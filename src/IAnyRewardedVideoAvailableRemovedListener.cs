/// <summary>
/// Generated listener: called when RewardedVideoAvailable is removed from any App entity.
/// </summary>
public interface IAnyRewardedVideoAvailableRemovedListener {
    void OnAnyRewardedVideoAvailableRemoved(AppEntity entity);
}
