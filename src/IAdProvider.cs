using System;

/// <summary>
/// The ad calls AdService makes on its provider (MaxAdProvider).
/// </summary>
public interface IAdProvider
{
    void ShowInterstitial(string trigger, Action<bool> onComplete);
    void ShowRewardedVideo(string trigger, Action<bool> onRewardedVideo, Action onRewardedVideoFailed);
}
