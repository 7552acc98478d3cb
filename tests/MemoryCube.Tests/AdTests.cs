/*
 * Drives the game through the GameTest host, whose Run takes script steps ("start", "wait N", "tap
 * Path") and returns the text they printed, and checks that text together with state read from
 * Contexts. The three tests cover a Continue whose rewarded video fails, when an interstitial is
 * skipped or shown, and whether tracking lines appear, depending on the stored GDPR consent.
 */
using System;
using UnityEngine;
using Xunit;

public class AdTests : GameTest
{
    [Fact]
    public void AContinueWhoseRewardedVideoFailsFallsBackToSkip()
    {
        Run("start", "wait 2", "tap MainMenu/_playButton");
        UntilInputOpens();
        // WrongStep() supplies a move the level rejects, which brings up the GameOver screen that
        // the next tap uses.
        Run(WrongStep(), "wait 0.5");
        // The flag is set before the tap, so the rewarded video that Continue starts fails; the
        // game then behaves as a skip would, going back to MainMenu with no current level.
        MaxSdkStandIn.FailNextShow = true;
        var failed = Run("tap GameOver/_continueButton", "wait 0.3");
        Assert.Contains("MaxAdProvider: OnRewardedAdFailedToDisplayEvent", failed);
        Assert.Contains("GameCanvas: MainMenu", failed);
        Assert.False(Contexts.game.hasCurrentLevel);
    }

    [Fact]
    public void AnInterstitialIsShownOnlyPastTheAdFreeSkipsAndSecondsAndAnswersOnceEitherWay()
    {
        Run("start", "wait 2");
        var clock = Clock.Install();
        var app = Contexts.app;
        var answers = 0;
        // Show counts its answers, so every call must be answered exactly once, whether the ad is
        // skipped, shown or fails.
        void Show() => AdService.Instance.ShowInterstitial("Rule", () => answers++);
        (int, int, bool) State() => (answers, app.skippedInterstitial.Value, app.isShowingAd);

        // Past the ad-free seconds but within the ad-free skips (2): skipped.
        clock.Ahead = TimeSpan.FromSeconds(61);
        Show();
        Show();
        // Two skips take skippedInterstitial to 2 while no ad is showing.
        Assert.Equal((2, 2, false), State());

        // Past both: shown, answered once it closes; the counts start again from it.
        Show();
        // The third call shows the ad, and it stays unanswered until the ad closes during the next
        // wait.
        Assert.Equal((2, 2, true), State());
        var shown = Run("wait 0.2");
        Assert.Contains("TrackingService: InterstitialShow Rule", shown);
        // The close answers it (3) and resets the skip count to 0.
        Assert.Equal((3, 0, false), State());
        Assert.Equal(clock.UtcNow, app.lastInterstitial.Value, TimeSpan.FromSeconds(1));
        Assert.Equal(1, app.interstitialsSeen.Value);

        // Past the skips but within the seconds after the last one shown: skipped.
        Show();
        Show();
        Show();
        // The skip count runs 0 to 3 and the answers 3 to 6, because no time has passed since the
        // last ad shown.
        Assert.Equal((6, 3, false), State());

        // Due again but failing to show: answered once, nothing counted.
        clock.Ahead = TimeSpan.FromSeconds(122);
        MaxSdkStandIn.FailNextShow = true;
        Show();
        Run("wait 0.2");
        // The failed show still answers (7), but it neither resets the skip count nor adds to
        // interstitialsSeen.
        Assert.Equal((7, 3, false), State());
        Assert.Equal(1, app.interstitialsSeen.Value);
    }

    [Theory]
    [InlineData(GdprConsent.OptIn, true)]
    [InlineData(GdprConsent.OptOut, false)]
    public void TrackingWritesEventsOnlyWithConsent(GdprConsent stored, bool tracked)
    {
        // The consent is stored before "start", so the game reads it at boot.
        PlayerPrefs.SetInt("GameKit.Gdpr.Consent", (int) stored);
        var started = Run("start", "wait 2");
        AdService.Instance.ShowRewardedVideo("Consent", _ => { }, () => { });
        var shown = Run("wait 0.2");

        Assert.Contains("GameCanvas: MainMenu", started);
        // The rewarded video is shown with either consent; only the TrackingService lines depend
        // on it.
        Assert.Contains("MaxAdProvider: ShowRewardedVideo", shown);
        Assert.Equal(tracked, started.Contains("TrackingService: SessionStart"));
        Assert.Equal(tracked, shown.Contains("TrackingService: RewardedVideoShow Consent"));
        Assert.Equal(tracked, (started + shown).Contains("TrackingService:"));
    }
}
