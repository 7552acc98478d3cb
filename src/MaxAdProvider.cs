/*
 * Drives MAX SDK Android banner, interstitial and rewarded ads. Setup waits for two signals that
 * can arrive in either order: the SDK initialized callback and the app-initialized event. Each
 * sets a flag and calls CheckReady. A show request stores a trigger label and callbacks; the SDK
 * event handlers track with that label, then fire and clear the callbacks. Failed loads or
 * displays reload after a delay that doubles with each consecutive failure, and a successful load
 * resets it.
 */
using System;
using DesperateDevs.Logging;
using DG.Tweening;

public class MaxAdProvider : IAdProvider, IAnyAppInitializedListener
{
    private readonly Contexts _contexts;
    /// <summary>
    /// Ad unit IDs are read once from the config service when the provider is built.
    /// </summary>
    private readonly string _bannerAdUnitId;
    private readonly string _interstitialAdUnitId;
    private readonly string _rewardedAdUnitId;

    /// <summary>
    /// Both flags must be true before CheckReady sets up ads.
    /// </summary>
    private bool _isSdkInitialized;
    private bool _isAppInitialized;

    /// <summary>
    /// Callbacks for the show in progress; the Notify methods clear them after firing.
    /// </summary>
    private Action<bool> _onInterstitialComplete;
    private Action<bool> _onRewardedVideo;
    private Action _onRewardedVideoFailed;

    private static TrackingService TrackingService => TrackingService.Instance;
        
    private readonly Logger _logger = fabl.GetLogger(typeof(MaxAdProvider).FullName);
    /// <summary>
    /// Consecutive failure counts; the matching loaded event resets each to zero.
    /// </summary>
    private int _interstitialRetries;
    private int _rewardedVideoRetries;
    /// <summary>
    /// Label from the latest show request, passed to every tracking call, including later load
    /// failures.
    /// </summary>
    private string _trigger = string.Empty;

    public MaxAdProvider(Contexts contexts)
    {
        _contexts = contexts;
        _bannerAdUnitId = _contexts.config.service.BannerAdUnitId();
        _interstitialAdUnitId = _contexts.config.service.InterstitialAdUnitId();
        _rewardedAdUnitId = _contexts.config.service.RewardedAdUnitId();
        // This entity exists only to carry the app-initialized listener.
        _contexts.app.CreateEntity().AddAnyAppInitializedListener(this);

        MaxSdkAndroid.SetSdkKey(_contexts.config.service.MaxSdkKey);
        // _isSdkInitialized is set only from the callback subscribed just below.
        MaxSdkAndroid.InitializeSdk();

        MaxSdkCallbacks.OnSdkInitializedEvent += sdkConfiguration =>
        {
            _logger.Debug("MaxSdkCallbacks.OnSdkInitializedEvent");
            _isSdkInitialized = true;
            CheckReady();
        };
    }

    public void OnAnyAppInitialized(AppEntity entity)
    {
        _isAppInitialized = true;
        CheckReady();
    }

    /// <summary>
    /// Whichever of the two signals arrives second finds both flags set and runs the setup.
    /// </summary>
    private void CheckReady()
    {
        if (_isSdkInitialized && _isAppInitialized)
        {
            _logger.Debug("Initialize");
            
            // General Initialization
            MaxSdkAndroid.SetIsAgeRestrictedUser(false);
            // User consent comes from the app context's GDPR value.
            MaxSdkAndroid.SetHasUserConsent(_contexts.app.continueWithGdprConsent.Value);

            // Do not init and load ads if the user purchased the remove ads option
            if (!_contexts.app.areAdsDisabled)
            {
                _logger.Debug("Initialize interstitials");
                InitializeInterstitialAds();
                LoadInterstitial();
            }
            else
            {
                _logger.Debug("Initialize interstitials - Ignore because ads are disabled");
            }
                
            _logger.Debug("Initialize rewarded video");
            // Rewarded ads are set up and loaded whether or not ads are disabled.
            InitializeRewardedAds();
            LoadRewardedAd();
        }
    }

    public void ShowBanner()
    {
        // BottomCenter also covers any BannerPosition value other than Top and Bottom.
        var position = MaxSdkBase.BannerPosition.BottomCenter;
        switch (_contexts.config.service.BannerPosition)
        {
            case BannerPosition.Top:
                position = MaxSdkBase.BannerPosition.TopCenter;
                break;
            case BannerPosition.Bottom:
                position = MaxSdkBase.BannerPosition.BottomCenter;
                break;
        }

        _logger.Debug("ShowBanner " + position);
        MaxSdkAndroid.CreateBanner(_bannerAdUnitId, position);
        MaxSdkAndroid.ShowBanner(_bannerAdUnitId);
    }

    public void DestroyBanner()
    {
        _logger.Debug("DestroyBanner");
        MaxSdkAndroid.HideBanner(_bannerAdUnitId);
        MaxSdkAndroid.DestroyBanner(_bannerAdUnitId);
    }

    public void ShowInterstitial(string trigger, Action<bool> onComplete)
    {
        // If no interstitial is ready, the callback gets false at once and nothing is stored.
        if (MaxSdkAndroid.IsInterstitialReady(_interstitialAdUnitId))
        {
            _logger.Debug("ShowInterstitial");
            // Stored before showing so the displayed, clicked and hidden handlers can use them.
            _trigger = trigger;
            _onInterstitialComplete = onComplete;
            MaxSdkAndroid.ShowInterstitial(_interstitialAdUnitId);
        }
        else
        {
            _logger.Debug("ShowInterstitial - not loaded yet");
            onComplete?.Invoke(false);
        }
    }

    public void ShowRewardedVideo(string trigger, Action<bool> onRewardedVideo, Action onRewardedVideoFailed)
    {
        if (MaxSdkAndroid.IsRewardedAdReady(_rewardedAdUnitId))
        {
            _logger.Debug("ShowRewardedVideo");
            _trigger = trigger;
            _onRewardedVideo = onRewardedVideo;
            _onRewardedVideoFailed = onRewardedVideoFailed;
            MaxSdkAndroid.ShowRewardedAd(_rewardedAdUnitId);
        }
        else
        {
            _logger.Debug("ShowRewardedVideo - not loaded yet");
            // Only the failure callback runs when no ad is ready; the reward callback is left
            // untouched.
            onRewardedVideoFailed?.Invoke();
        }
    }

    public void OnApplicationPause(bool pauseStatus)
    {
    }

    #region Interstitial

    /// <summary>
    /// Subscribed from CheckReady, and only when ads are not disabled.
    /// </summary>
    public void InitializeInterstitialAds()
    {
        _logger.Debug("InitializeInterstitialAds");
        MaxSdkCallbacks.OnInterstitialLoadedEvent += OnInterstitialLoadedEvent;
        MaxSdkCallbacks.OnInterstitialDisplayedEvent += OnInterstitialDisplayedEvent;
        MaxSdkCallbacks.OnInterstitialClickedEvent += OnInterstitialClickedEvent;
        MaxSdkCallbacks.OnInterstitialHiddenEvent += OnInterstitialHiddenEvent;
        MaxSdkCallbacks.OnInterstitialLoadFailedEvent += OnInterstitialLoadFailedEvent;
        MaxSdkCallbacks.OnInterstitialAdFailedToDisplayEvent += OnInterstitialAdFailedToDisplayEvent;
    }

    private void LoadInterstitial()
    {
        _logger.Debug("LoadInterstitial");
        MaxSdkAndroid.LoadInterstitial(_interstitialAdUnitId);
    }

    private void OnInterstitialLoadedEvent(string adUnitId)
    {
        _interstitialRetries = 0;
    }

    private void OnInterstitialDisplayedEvent(string adUnitId)
    {
        _logger.Debug("OnInterstitialDisplayedEvent");
        TrackingService.TrackInterstitialShow(_trigger);
    }

    private void OnInterstitialClickedEvent(string adUnitId)
    {
        _logger.Debug("OnInterstitialClickedEvent");
        TrackingService.TrackInterstitialClick(_trigger);
    }

    /// <summary>
    /// Closing the ad counts as success; the next interstitial is then preloaded.
    /// </summary>
    private void OnInterstitialHiddenEvent(string adUnitId)
    {
        _logger.Debug("OnInterstitialHiddenEvent");
        NotifyInterstitialComplete(true);
        LoadInterstitial();
    }

    /// <summary>
    /// A pending show callback gets false; if no show is pending, the callback is null and nothing
    /// fires.
    /// </summary>
    private void OnInterstitialLoadFailedEvent(string adUnitId, int errorCode)
    {
        _logger.Debug("OnInterstitialLoadFailedEvent");
        TrackingService.TrackInterstitialFail(_trigger);
        NotifyInterstitialComplete(false);
        // DOVirtual.DelayedCall takes seconds, so the reload waits 4, 8, 16 seconds and so on.
        DOVirtual.DelayedCall(GetAndIncreaseInterstitialFailRetryInterval(), LoadInterstitial).Play();
    }

    private void OnInterstitialAdFailedToDisplayEvent(string adUnitId, int errorCode)
    {
        _logger.Debug("OnInterstitialAdFailedToDisplayEvent");
        NotifyInterstitialComplete(false);
        DOVirtual.DelayedCall(GetAndIncreaseInterstitialFailRetryInterval(), LoadInterstitial).Play();
    }

    private void NotifyInterstitialComplete(bool success)
    {
        _onInterstitialComplete?.Invoke(success);
        _onInterstitialComplete = null;
    }

    /// <summary>
    /// The counter is raised before use: retries 0 becomes 1, and 2^(1+1) gives 4; the next failure
    /// gives 2^3 = 8.
    /// </summary>
    private int GetAndIncreaseInterstitialFailRetryInterval() => (int) Math.Pow(2, ++_interstitialRetries + 1);

    #endregion

    #region RewardedVideo

    public void InitializeRewardedAds()
    {
        _logger.Debug("InitializeRewardedAds");
        MaxSdkCallbacks.OnRewardedAdLoadedEvent += OnRewardedAdLoadedEvent;
        MaxSdkCallbacks.OnRewardedAdDisplayedEvent += OnRewardedAdDisplayedEvent;
        MaxSdkCallbacks.OnRewardedAdClickedEvent += OnRewardedAdClickedEvent;
        MaxSdkCallbacks.OnRewardedAdReceivedRewardEvent += OnRewardedAdReceivedRewardEvent;
        MaxSdkCallbacks.OnRewardedAdHiddenEvent += OnRewardedAdHiddenEvent;
        MaxSdkCallbacks.OnRewardedAdLoadFailedEvent += OnRewardedAdLoadFailedEvent;
        MaxSdkCallbacks.OnRewardedAdFailedToDisplayEvent += OnRewardedAdFailedToDisplayEvent;
    }

    /// <summary>
    /// LoadRewardedAd sets availability to false before each load, and this sets it back to true.
    /// </summary>
    private void OnRewardedAdLoadedEvent(string adUnitId)
    {
        _rewardedVideoRetries = 0;
        _contexts.app.isRewardedVideoAvailable = true;
    }

    private void LoadRewardedAd()
    {
        _logger.Debug("LoadRewardedAd");
        _contexts.app.isRewardedVideoAvailable = false;
        MaxSdkAndroid.LoadRewardedAd(_rewardedAdUnitId);
    }

    private void OnRewardedAdDisplayedEvent(string adUnitId)
    {
        _logger.Debug("OnRewardedAdDisplayedEvent");
        TrackingService.TrackRewardedVideoShow(_trigger);
    }

    private void OnRewardedAdClickedEvent(string adUnitId)
    {
        _logger.Debug("OnRewardedAdClickedEvent");
        TrackingService.TrackRewardedVideoClick(_trigger);
    }

    private void OnRewardedAdReceivedRewardEvent(string adUnitId, MaxSdkBase.Reward reward)
    {
        // We ignore the Max reward callback because we want to give the reward after the ad is closed
        _logger.Debug("OnRewardedAdReceivedRewardEvent " + reward);
    }

    /// <summary>
    /// The reward callback fires on close, then the next rewarded ad is requested.
    /// </summary>
    private void OnRewardedAdHiddenEvent(string adUnitId)
    {
        _logger.Debug("OnRewardedAdHiddenEvent");
        NotifyRewardedVideoComplete();
        LoadRewardedAd();
    }

    private void OnRewardedAdLoadFailedEvent(string adUnitId, int errorCode)
    {
        _logger.Debug("OnRewardedAdLoadFailedEvent " + errorCode);
        TrackingService.TrackRewardedVideoFail(_trigger);
        // A load failure also fires a failure callback still pending from a show, then clears it;
        // a show that completed leaves none.
        NotifyRewardedVideoFail();
        // Same doubling delay as interstitials, driven by the rewarded-video counter.
        DOVirtual.DelayedCall(GetAndIncreaseRewardedVideoFailRetryInterval(), LoadRewardedAd).Play();
    }

    private void OnRewardedAdFailedToDisplayEvent(string adUnitId, int errorCode)
    {
        _logger.Debug("OnRewardedAdFailedToDisplayEvent " + errorCode);
        NotifyRewardedVideoFail();
        DOVirtual.DelayedCall(GetAndIncreaseRewardedVideoFailRetryInterval(), LoadRewardedAd).Play();
    }

    private int GetAndIncreaseRewardedVideoFailRetryInterval() => (int) Math.Pow(2, ++_rewardedVideoRetries + 1);

    /// <summary>
    /// Clears both callbacks so a later failure event cannot reach this finished show.
    /// </summary>
    private void NotifyRewardedVideoComplete()
    {
        TrackingService.TrackRewardedVideoComplete(_trigger);
        _onRewardedVideo?.Invoke(true);
        _onRewardedVideo = null;
        _onRewardedVideoFailed = null;
    }

    private void NotifyRewardedVideoFail()
    {
        _onRewardedVideoFailed?.Invoke();
        _onRewardedVideoFailed = null;
    }

    #endregion
}
