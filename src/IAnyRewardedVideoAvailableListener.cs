/// <summary>
/// Generated listener: called when RewardedVideoAvailable is added to any App entity.
/// </summary>
public interface IAnyRewardedVideoAvailableListener {
    void OnAnyRewardedVideoAvailable(AppEntity entity);
}
