// Stand-in for the AppLovin MAX SDK (MaxSdkBase, MaxSdkAndroid, MaxSdkCallbacks): ads load when asked and
// show, raising MAX's callbacks on later frames, never inside the call that asks.
using System;
using System.Collections.Generic;

/// <summary>
/// Imitates the MAX ad calls the game makes, with no network: a load succeeds or fails on a later
/// frame through LaterFrame, and a loaded ad unit stays in the Ready set until one show uses it up.
/// Callbacks reach whatever is subscribed to MaxSdkCallbacks when they fire, not when the call was
/// made. MaxSdkStandIn lets tests force the next load or show to fail, and clears the ready set,
/// the switches and every subscriber between runs.
/// </summary>
public class MaxSdkBase
{
    public enum BannerPosition { TopCenter, BottomCenter }

    public struct Reward
    {
        public string Label;
        public int Amount;
        public override string ToString() => $"Reward: {Amount} {Label}";
    }

    public class SdkConfiguration { }
}

public class MaxSdkAndroid : MaxSdkBase
{
    internal static readonly HashSet<string> Ready = new HashSet<string>();

    /// <summary>
    /// The key and the consent flags are ignored in this stub, while the real SDK keeps them for
    /// initialization and its ad requests.
    /// </summary>
    public static void SetSdkKey(string sdkKey) { }
    public static void SetIsAgeRestrictedUser(bool isAgeRestrictedUser) { }
    public static void SetHasUserConsent(bool hasUserConsent) { }

    public static void InitializeSdk() => LaterFrame.Run(() => MaxSdkCallbacks.SdkInitialized?.Invoke(new SdkConfiguration()));

    public static void LoadInterstitial(string adUnitIdentifier) =>
        Load(adUnitIdentifier, id => MaxSdkCallbacks.InterstitialLoaded?.Invoke(id), (id, code) => MaxSdkCallbacks.InterstitialLoadFailed?.Invoke(id, code));

    public static void LoadRewardedAd(string adUnitIdentifier) =>
        Load(adUnitIdentifier, id => MaxSdkCallbacks.RewardedLoaded?.Invoke(id), (id, code) => MaxSdkCallbacks.RewardedLoadFailed?.Invoke(id, code));

    public static bool IsInterstitialReady(string adUnitIdentifier) => Ready.Contains(adUnitIdentifier);
    public static bool IsRewardedAdReady(string adUnitIdentifier) => Ready.Contains(adUnitIdentifier);

    /// <summary>Displayed on the next frame, hidden on the one after.</summary>
    public static void ShowInterstitial(string adUnitIdentifier)
    {
        if (!StartShow(adUnitIdentifier, (id, code) => MaxSdkCallbacks.InterstitialFailedToDisplay?.Invoke(id, code))) return;
        LaterFrame.Run(() =>
        {
            MaxSdkCallbacks.InterstitialDisplayed?.Invoke(adUnitIdentifier);
            LaterFrame.Run(() => MaxSdkCallbacks.InterstitialHidden?.Invoke(adUnitIdentifier));
        });
    }

    /// <summary>Displayed on the next frame; reward received, then hidden, on the one after.</summary>
    public static void ShowRewardedAd(string adUnitIdentifier)
    {
        if (!StartShow(adUnitIdentifier, (id, code) => MaxSdkCallbacks.RewardedFailedToDisplay?.Invoke(id, code))) return;
        LaterFrame.Run(() =>
        {
            MaxSdkCallbacks.RewardedDisplayed?.Invoke(adUnitIdentifier);
            LaterFrame.Run(() =>
            {
                MaxSdkCallbacks.RewardedReceivedReward?.Invoke(adUnitIdentifier, new Reward { Label = "coins", Amount = 1 });
                MaxSdkCallbacks.RewardedHidden?.Invoke(adUnitIdentifier);
            });
        });
    }

    // Banners show nothing here.
    public static void CreateBanner(string adUnitIdentifier, BannerPosition bannerPosition) { }
    public static void ShowBanner(string adUnitIdentifier) { }
    public static void HideBanner(string adUnitIdentifier) { }
    public static void DestroyBanner(string adUnitIdentifier) { }

    // The handlers are read when the answer comes, so ones subscribed in between still hear it.
    static void Load(string adUnit, Action<string> loaded, Action<string, int> failed)
    {
        var fail = MaxSdkStandIn.FailNextLoad;
        MaxSdkStandIn.FailNextLoad = false;
        LaterFrame.Run(() =>
        {
            if (fail)
            {
                failed(adUnit, -1);
                return;
            }
            Ready.Add(adUnit);
            loaded(adUnit);
        });
    }

    // A shown ad is used up; showing one that is not ready (or a test-set failure) fails to display on a later frame.
    static bool StartShow(string adUnit, Action<string, int> failed)
    {
        var fail = MaxSdkStandIn.FailNextShow || !Ready.Contains(adUnit);
        MaxSdkStandIn.FailNextShow = false;
        Ready.Remove(adUnit);
        if (fail) LaterFrame.Run(() => failed(adUnit, -1));
        return !fail;
    }
}

public static class MaxSdkCallbacks
{
    internal static Action<MaxSdkBase.SdkConfiguration> SdkInitialized;
    internal static Action<string> InterstitialLoaded, InterstitialDisplayed, InterstitialClicked, InterstitialHidden;
    internal static Action<string, int> InterstitialLoadFailed, InterstitialFailedToDisplay;
    internal static Action<string> RewardedLoaded, RewardedDisplayed, RewardedClicked, RewardedHidden;
    internal static Action<string, int> RewardedLoadFailed, RewardedFailedToDisplay;
    internal static Action<string, MaxSdkBase.Reward> RewardedReceivedReward;

    public static event Action<MaxSdkBase.SdkConfiguration> OnSdkInitializedEvent { add => SdkInitialized += value; remove => SdkInitialized -= value; }
    public static event Action<string> OnInterstitialLoadedEvent { add => InterstitialLoaded += value; remove => InterstitialLoaded -= value; }
    public static event Action<string, int> OnInterstitialLoadFailedEvent { add => InterstitialLoadFailed += value; remove => InterstitialLoadFailed -= value; }
    public static event Action<string> OnInterstitialDisplayedEvent { add => InterstitialDisplayed += value; remove => InterstitialDisplayed -= value; }
    public static event Action<string, int> OnInterstitialAdFailedToDisplayEvent { add => InterstitialFailedToDisplay += value; remove => InterstitialFailedToDisplay -= value; }
    public static event Action<string> OnInterstitialClickedEvent { add => InterstitialClicked += value; remove => InterstitialClicked -= value; }
    public static event Action<string> OnInterstitialHiddenEvent { add => InterstitialHidden += value; remove => InterstitialHidden -= value; }
    public static event Action<string> OnRewardedAdLoadedEvent { add => RewardedLoaded += value; remove => RewardedLoaded -= value; }
    public static event Action<string, int> OnRewardedAdLoadFailedEvent { add => RewardedLoadFailed += value; remove => RewardedLoadFailed -= value; }
    public static event Action<string> OnRewardedAdDisplayedEvent { add => RewardedDisplayed += value; remove => RewardedDisplayed -= value; }
    public static event Action<string, int> OnRewardedAdFailedToDisplayEvent { add => RewardedFailedToDisplay += value; remove => RewardedFailedToDisplay -= value; }
    public static event Action<string> OnRewardedAdClickedEvent { add => RewardedClicked += value; remove => RewardedClicked -= value; }
    public static event Action<string, MaxSdkBase.Reward> OnRewardedAdReceivedRewardEvent { add => RewardedReceivedReward += value; remove => RewardedReceivedReward -= value; }
    public static event Action<string> OnRewardedAdHiddenEvent { add => RewardedHidden += value; remove => RewardedHidden -= value; }
}

/// <summary>Stand-in only, for tests: make the next ad load or show fail, reset everything.</summary>
public static class MaxSdkStandIn
{
    public static bool FailNextShow, FailNextLoad;

    /// <summary>Forgets loaded ads, the switch and every callback subscriber.</summary>
    public static void Reset()
    {
        FailNextShow = FailNextLoad = false;
        MaxSdkAndroid.Ready.Clear();
        MaxSdkCallbacks.SdkInitialized = null;
        MaxSdkCallbacks.InterstitialLoaded = MaxSdkCallbacks.InterstitialDisplayed = MaxSdkCallbacks.InterstitialClicked = MaxSdkCallbacks.InterstitialHidden = null;
        MaxSdkCallbacks.RewardedLoaded = MaxSdkCallbacks.RewardedDisplayed = MaxSdkCallbacks.RewardedClicked = MaxSdkCallbacks.RewardedHidden = null;
        MaxSdkCallbacks.InterstitialLoadFailed = MaxSdkCallbacks.InterstitialFailedToDisplay = MaxSdkCallbacks.RewardedLoadFailed = MaxSdkCallbacks.RewardedFailedToDisplay = null;
        MaxSdkCallbacks.RewardedReceivedReward = null;
    }
}
