/*
 * Unity asset holding the identifiers the app's services need. These are an iOS app id for rating,
 * an ad SDK key with a banner position and per-platform ad unit ids, and a further API key. Each
 * is set in the inspector and exposed read-only through IServiceConfig. The properties return the
 * serialized values directly, so whatever the asset holds is what callers receive.
 */
using UnityEngine;

[CreateAssetMenu(menuName = "GameKit/Configs/Service Config")]
public class ScriptableServiceConfig : ScriptableObject, IServiceConfig
{
    // App Rating
    [Header("App Rating")]

    [SerializeField] private string _iosAppId;
    public string IosAppId => _iosAppId;

    // MaxSDK
    [Header("Max Ads")]

    [SerializeField] private string _maxSdkKey;
    /// <summary>
    /// Stored as the BannerPosition enum, so the inspector offers a fixed set of choices.
    /// </summary>
    [SerializeField] private BannerPosition _bannerPosition;

    /// <summary>
    /// Android and iOS each have their own banner, interstitial and rewarded unit ids. Callers
    /// choose the pair that matches the running platform.
    /// </summary>
    [SerializeField] private string _androidBannerAdUnitId;
    [SerializeField] private string _androidInterstitialAdUnitId;
    [SerializeField] private string _androidRewardedAdUnitId;

    [SerializeField] private string _iosInterstitialAdUnitId;
    [SerializeField] private string _iosRewardedAdUnitId;
    [SerializeField] private string _iosBannerAdUnitId;

    public string MaxSdkKey => _maxSdkKey;
    public BannerPosition BannerPosition => _bannerPosition;
    public string AndroidBannerAdUnitId => _androidBannerAdUnitId;
    public string AndroidInterstitialAdUnitId => _androidInterstitialAdUnitId;
    public string AndroidRewardedAdUnitId => _androidRewardedAdUnitId;
    public string IosInterstitialAdUnitId => _iosInterstitialAdUnitId;
    public string IosRewardedAdUnitId => _iosRewardedAdUnitId;
    public string IosBannerAdUnitId => _iosBannerAdUnitId;

    // Tenjin
    [SerializeField] [Header("Tenjin")] private string _tenjinApiKey;
    public string TenjinApiKey => _tenjinApiKey;
}
