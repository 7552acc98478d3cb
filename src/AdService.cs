using System;

/// <summary>
/// Ads facade: decides whether an interstitial is due and calls onComplete exactly once in every
/// path; rewarded videos pass straight through to the provider.
/// </summary>
public class AdService
{
    public static AdService Instance;

    readonly Contexts _contexts;
    readonly IAdProvider _provider;

    public AdService(Contexts contexts, IAdProvider provider)
    {
        _contexts = contexts;
        _provider = provider;
    }

    /// <summary>
    /// Skipped while ads are disabled, during the first AdFreeSkips requests after a shown ad, or
    /// within AdFreeSeconds of it; otherwise the provider shows one if it has one loaded.
    /// </summary>
    public void ShowInterstitial(string trigger, Action onComplete)
    {
        var app = _contexts.app;
        var config = _contexts.config.game;
        if (app.areAdsDisabled)
        {
            onComplete();
            return;
        }

        if (app.skippedInterstitial.Value < config.AdFreeSkips ||
            (TimeService.Instance.UtcNow - app.lastInterstitial.Value).TotalSeconds < config.AdFreeSeconds)
        {
            app.ReplaceSkippedInterstitial(app.skippedInterstitial.Value + 1);
            onComplete();
            return;
        }

        app.isShowingAd = true;
        _provider.ShowInterstitial(trigger, shown =>
        {
            app.isShowingAd = false;
            if (shown)
            {
                app.ReplaceSkippedInterstitial(0);
                app.ReplaceLastInterstitial(TimeService.Instance.UtcNow);
                app.ReplaceInterstitialsSeen(app.interstitialsSeen.Value + 1);
            }

            onComplete();
        });
    }

    /// <summary>
    /// Stays available when ads are disabled; ShowingAd holds until either callback runs.
    /// </summary>
    public void ShowRewardedVideo(string trigger, Action<bool> onRewardedVideo, Action onRewardedVideoFailed)
    {
        var app = _contexts.app;
        app.isShowingAd = true;
        _provider.ShowRewardedVideo(trigger,
            success =>
            {
                app.isShowingAd = false;
                onRewardedVideo(success);
            },
            () =>
            {
                app.isShowingAd = false;
                onRewardedVideoFailed();
            });
    }
}
