/*
 * Exercises the store and ad flow from the main menu: when the no-ads button is enabled, a
 * cancelled and a completed purchase, how disabled ads affect interstitials and rewarded videos,
 * the retry timer for store setup, the loading overlay, and buying before setup. The store and the
 * ad SDK are told in advance what their next call gives. Clock.Install moves time forward, so
 * timers due in seconds or minutes fire within one frame.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Purchasing;
using Xunit;

public class StoreTests : GameTest
{
    const string NoAds = "MainMenu/NoAdsButton/_button";

    [Fact]
    public void TheNoAdsButtonWaitsForTheStoreAndATapBuysUnpaid()
    {
        var frame = Run("start");
        // Frames are stepped one at a time, up to 20, until the menu shows, so the checks run
        // before the store has finished setting up.
        for (var i = 0; i < 20 && !frame.Contains("GameCanvas: MainMenu"); i++) frame = Run("wait 0");
        Assert.False(Contexts.app.isIapShopInitialized);
        Assert.False(At<UiButton>(NoAds).IsEnabled);
        // A tap on the disabled button starts no purchase.
        Assert.DoesNotContain("BuyProduct", Run("tap " + NoAds));

        // By the end of that tap's frames the store has set up and the button is enabled.
        Assert.True(At<UiButton>(NoAds).IsEnabled);
        var unpaid = Run("tap " + NoAds);
        // With no completion queued, the store answers UserCancelled and the button stays on the
        // menu.
        Assert.Contains("OnPurchaseFailed: Product: 'no_ads', Reason: UserCancelled", unpaid);
        Assert.Contains("\"Remove ads\"", unpaid);
        Assert.False(Contexts.app.isPurchasing || Contexts.app.isAsyncLoading || Contexts.app.areAdsDisabled);

        // The button listens while its scene lives, and no longer.
        var app = Contexts.app;
        // The context from before the restart is held so its listener group can be checked once
        // the new game runs.
        Assert.DoesNotContain("Error", Run("quit", "start"));
        Assert.Empty(app.GetGroup(AppMatcher.AnyAdsDisabledListener).GetEntities());
    }

    [Fact]
    public void ACompletedPurchaseEndsInterstitialsForGoodButNotRewardedVideos()
    {
        Run("start", "wait 2");
        var clock = Clock.Install();
        var ads = AdService.Instance;
        var answer = "";
        // The handler reads areAdsDisabled when it is called, so "True" shows ads were already off
        // when the purchase was reported.
        IapService.Instance.OnPurchase += (product, success) => answer = $"{product.Id} {success} {Contexts.app.areAdsDisabled}";
        ads.ShowInterstitial("NoAds", () => { });
        ads.ShowInterstitial("NoAds", () => { });

        StoreStandIn.CompleteNextPurchase();
        var bought = Run("tap " + NoAds);
        Assert.Equal("no_ads True True", answer);
        Assert.DoesNotContain("Remove ads", bought);
        // The purchase is kept in PlayerPrefs as 1 under GameKit.Ads.Disabled.
        Assert.Equal(1, PlayerPrefs.GetInt("GameKit.Ads.Disabled"));

        // Past the ad-free skips and seconds an interstitial would be due: it is skipped and not counted.
        clock.Ahead = TimeSpan.FromMinutes(2);
        int skipped = 0, rewarded = 0;
        ads.ShowInterstitial("NoAds", () => skipped++);
        ads.ShowRewardedVideo("NoAds", success => rewarded++, () => { });
        var shown = Run("wait 0.2");
        // The interstitial's callback runs once with no ad shown, while the rewarded video still
        // shows and calls back.
        Assert.Equal((1, 1, 2), (skipped, rewarded, Contexts.app.skippedInterstitial.Value));
        Assert.DoesNotContain("MaxAdProvider: ShowInterstitial", shown);
        Assert.Contains("MaxAdProvider: ShowRewardedVideo", shown);

        MaxSdkStandIn.Reset();
        var restarted = Run("quit", "start", "wait 2");
        Assert.True(Contexts.app.areAdsDisabled);
        // Only PlayerPrefs carry the purchase across the restart, and the menu no longer offers
        // Remove ads.
        Assert.Contains("GameCanvas: MainMenu \"Play\" \"Best: 0\" \"Settings\"", restarted);
    }

    [Fact]
    public void AFailedStoreSetupIsTriedAgainAfter30SecondsAndPutOffWhileALevelRuns()
    {
        StoreStandIn.FailNextInitialization(InitializationFailureReason.PurchasingUnavailable);
        Assert.Contains("OnInitializeFailed: PurchasingUnavailable", Run("start", "wait 1"));
        var clock = Clock.Install();
        // Seconds left until the InitializeShopTimer entity is due, measured on the moved clock.
        double RetryIn() => (Contexts.game.GetGroup(GameMatcher.InitializeShopTimer).GetSingleEntity().timer.Value - clock.UtcNow).TotalSeconds;
        // The retry is due about 30 seconds after the failure, and the range allows for frames
        // already run.
        Assert.InRange(RetryIn(), 28, 30);

        Run("tap MainMenu/_playButton");
        clock.Ahead = TimeSpan.FromSeconds(31);
        Assert.DoesNotContain("Registering product", Run("wait 0.2"));
        // At 31 seconds ahead the retry is due, but while a level runs it is not made, and the
        // timer is set again about 30 seconds from the new time.
        Assert.InRange(RetryIn(), 29, 30);

        UntilInputOpens();
        Run(WrongStep(), "wait 0.5", "tap GameOver/_skipButton", "wait 0.5");
        Assert.False(Contexts.game.hasCurrentLevel);
        // Once no level is current, moving past the new due time runs the setup.
        clock.Ahead = TimeSpan.FromSeconds(62);
        Assert.Contains("IapService: OnInitialized", Run("wait 0.2"));
        Assert.True(Contexts.app.isIapShopInitialized);
        Assert.True(At<UiButton>(NoAds).IsEnabled);
    }

    [Fact]
    public void TheLoadingOverlayShowsWhileTheStoreWorks()
    {
        var frame = Run("start");
        // Frames step one at a time, up to 20, to catch the frame that shows the overlay and then
        // wait for it to close.
        for (var i = 0; i < 20 && !Contexts.app.isAsyncLoading; i++) frame = Run("wait 0");
        Assert.Contains("AppCanvas: AsyncLoading \"Loading...\"", frame);
        for (var i = 0; i < 20 && Contexts.app.isAsyncLoading; i++) Run("wait 0");
        Assert.DoesNotContain("AppCanvas: AsyncLoading", Run("wait 0"));

        Run("wait 1");
        // The next Run clears what Host.Tap prints, so the overlay is checked in the frame after
        // the tap.
        Host.Tap(NoAds);
        Assert.Contains("AppCanvas: AsyncLoading", Run("wait 0"));
        Assert.DoesNotContain("AppCanvas: AsyncLoading", Run("wait 0.2"));
    }

    [Fact]
    public void ABuyWhileTheStoreIsNotSetUpSetsItUpFirstAndIsAnsweredFalseWhenThatFails()
    {
        // The first setup fails, so the store is not set up when the test buys.
        StoreStandIn.FailNextInitialization(InitializationFailureReason.NoProductsAvailable);
        Run("start", "wait 2");
        var answers = new List<string>();
        IapService.Instance.OnPurchase += (product, success) => answers.Add($"{product.Id} {success}");

        // The setup started by the first buy also fails, so that buy is answered false without a
        // purchase.
        StoreStandIn.FailNextInitialization(InitializationFailureReason.NoProductsAvailable);
        IapService.Instance.BuyProduct("no_ads");
        var failed = Run("wait 0.2");
        Assert.Contains("Not initialized BuyProduct: no_ads", failed);
        Assert.DoesNotContain("Purchasing product", failed);

        // The second buy sets up the store first, then the purchase fails because no completion is
        // queued.
        IapService.Instance.BuyProduct("no_ads");
        var bought = Run("wait 0.2");
        Assert.Contains("OnInitialized", bought);
        Assert.Contains("OnPurchaseFailed", bought);
        // Each buy reports false through OnPurchase exactly once.
        Assert.Equal(new[] { "no_ads False", "no_ads False" }, answers);
        Assert.False(Contexts.app.isPurchasing || Contexts.app.isAsyncLoading);
    }
}
