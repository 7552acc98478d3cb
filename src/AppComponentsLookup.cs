/// <summary>
/// Maps each App context component to a fixed integer index from 0 to 59, with TotalComponents
/// giving the count of 60. componentNames and componentTypes are parallel arrays ordered by those
/// same indices, so entry i of each describes the component whose constant equals i; for example
/// Destroyed is 32, componentNames[32] is "Destroyed" and componentTypes[32] is DestroyedComponent.
/// Inserting or removing a component in the middle shifts every later index, so the constants, both
/// arrays and TotalComponents must change together.
/// </summary>
public static class AppComponentsLookup {

    public const int AdsDisabled = 0;
    public const int AllScenesPreloaded = 1;
    public const int AllServicesInitialized = 2;
    public const int AnyAdsDisabledListener = 3;
    public const int AnyAdsDisabledRemovedListener = 4;
    public const int AnyAllScenesPreloadedListener = 5;
    public const int AnyAllServicesInitializedListener = 6;
    public const int AnyAppInitializedListener = 7;
    public const int AnyAppPausedListener = 8;
    public const int AnyAppPausedRemovedListener = 9;
    public const int AnyAsyncLoadingListener = 10;
    public const int AnyAsyncLoadingRemovedListener = 11;
    public const int AnyContinueWithGdprConsentListener = 12;
    public const int AnyGameInitializedListener = 13;
    public const int AnyIapShopInitializedListener = 14;
    public const int AnyIapShopInitializedRemovedListener = 15;
    public const int AnyLocalizationListener = 16;
    public const int AnyProgressListener = 17;
    public const int AnyRewardedVideoAvailableListener = 18;
    public const int AnyRewardedVideoAvailableRemovedListener = 19;
    public const int AnySafeAreaListener = 20;
    public const int AnyVibrationEnabledListener = 21;
    public const int AnyVibrationEnabledRemovedListener = 22;
    public const int AppDestroyedListener = 23;
    public const int AppInitialized = 24;
    public const int AppPaused = 25;
    public const int AppRated = 26;
    public const int AppSystemsAfterEventsBarrier = 27;
    public const int AppSystemsViewBarrier = 28;
    public const int AsyncLoading = 29;
    public const int AsyncOperation = 30;
    public const int ContinueWithGdprConsent = 31;
    public const int Destroyed = 32;
    public const int GameInitialized = 33;
    public const int Gdpr = 34;
    public const int IapShopInitialized = 35;
    public const int InterstitialsSeen = 36;
    public const int Language = 37;
    public const int LastInterstitial = 38;
    public const int Localization = 39;
    public const int MainCamera = 40;
    public const int MainThreadDispatcher = 41;
    public const int ModalStack = 42;
    public const int PendingInitialization = 43;
    public const int Preloading = 44;
    public const int Progress = 45;
    public const int Purchasing = 46;
    public const int RewardedVideoAvailable = 47;
    public const int SafeArea = 48;
    public const int SceneBuildIndex = 49;
    public const int Scene = 50;
    public const int SessionStart = 51;
    public const int ShowingAd = 52;
    public const int SkippedInterstitial = 53;
    public const int TapticImpactFeedback = 54;
    public const int TapticNotificationFeedback = 55;
    public const int TapticSelectionFeedback = 56;
    public const int Theme = 57;
    public const int UserAffectedByGdpr = 58;
    public const int VibrationEnabled = 59;

    public const int TotalComponents = 60;

    public static readonly string[] componentNames = {
        "AdsDisabled",
        "AllScenesPreloaded",
        "AllServicesInitialized",
        "AnyAdsDisabledListener",
        "AnyAdsDisabledRemovedListener",
        "AnyAllScenesPreloadedListener",
        "AnyAllServicesInitializedListener",
        "AnyAppInitializedListener",
        "AnyAppPausedListener",
        "AnyAppPausedRemovedListener",
        "AnyAsyncLoadingListener",
        "AnyAsyncLoadingRemovedListener",
        "AnyContinueWithGdprConsentListener",
        "AnyGameInitializedListener",
        "AnyIapShopInitializedListener",
        "AnyIapShopInitializedRemovedListener",
        "AnyLocalizationListener",
        "AnyProgressListener",
        "AnyRewardedVideoAvailableListener",
        "AnyRewardedVideoAvailableRemovedListener",
        "AnySafeAreaListener",
        "AnyVibrationEnabledListener",
        "AnyVibrationEnabledRemovedListener",
        "AppDestroyedListener",
        "AppInitialized",
        "AppPaused",
        "AppRated",
        "AppSystemsAfterEventsBarrier",
        "AppSystemsViewBarrier",
        "AsyncLoading",
        "AsyncOperation",
        "ContinueWithGdprConsent",
        "Destroyed",
        "GameInitialized",
        "Gdpr",
        "IapShopInitialized",
        "InterstitialsSeen",
        "Language",
        "LastInterstitial",
        "Localization",
        "MainCamera",
        "MainThreadDispatcher",
        "ModalStack",
        "PendingInitialization",
        "Preloading",
        "Progress",
        "Purchasing",
        "RewardedVideoAvailable",
        "SafeArea",
        "SceneBuildIndex",
        "Scene",
        "SessionStart",
        "ShowingAd",
        "SkippedInterstitial",
        "TapticImpactFeedback",
        "TapticNotificationFeedback",
        "TapticSelectionFeedback",
        "Theme",
        "UserAffectedByGdpr",
        "VibrationEnabled"
    };

    public static readonly System.Type[] componentTypes = {
        typeof(AdsDisabledComponent),
        typeof(AllScenesPreloadedComponent),
        typeof(AllServicesInitializedComponent),
        typeof(AnyAdsDisabledListenerComponent),
        typeof(AnyAdsDisabledRemovedListenerComponent),
        typeof(AnyAllScenesPreloadedListenerComponent),
        typeof(AnyAllServicesInitializedListenerComponent),
        typeof(AnyAppInitializedListenerComponent),
        typeof(AnyAppPausedListenerComponent),
        typeof(AnyAppPausedRemovedListenerComponent),
        typeof(AnyAsyncLoadingListenerComponent),
        typeof(AnyAsyncLoadingRemovedListenerComponent),
        typeof(AnyContinueWithGdprConsentListenerComponent),
        typeof(AnyGameInitializedListenerComponent),
        typeof(AnyIapShopInitializedListenerComponent),
        typeof(AnyIapShopInitializedRemovedListenerComponent),
        typeof(AnyLocalizationListenerComponent),
        typeof(AnyProgressListenerComponent),
        typeof(AnyRewardedVideoAvailableListenerComponent),
        typeof(AnyRewardedVideoAvailableRemovedListenerComponent),
        typeof(AnySafeAreaListenerComponent),
        typeof(AnyVibrationEnabledListenerComponent),
        typeof(AnyVibrationEnabledRemovedListenerComponent),
        typeof(AppDestroyedListenerComponent),
        typeof(AppInitializedComponent),
        typeof(AppPausedComponent),
        typeof(AppRatedComponent),
        typeof(AppSystemsAfterEventsBarrierComponent),
        typeof(AppSystemsViewBarrierComponent),
        typeof(AsyncLoadingComponent),
        typeof(AsyncOperationComponent),
        typeof(ContinueWithGdprConsentComponent),
        typeof(DestroyedComponent),
        typeof(GameInitializedComponent),
        typeof(GdprComponent),
        typeof(IapShopInitializedComponent),
        typeof(InterstitialsSeenComponent),
        typeof(LanguageComponent),
        typeof(LastInterstitialComponent),
        typeof(LocalizationComponent),
        typeof(MainCameraComponent),
        typeof(MainThreadDispatcherComponent),
        typeof(ModalStackComponent),
        typeof(PendingInitializationComponent),
        typeof(PreloadingComponent),
        typeof(ProgressComponent),
        typeof(PurchasingComponent),
        typeof(RewardedVideoAvailableComponent),
        typeof(SafeAreaComponent),
        typeof(SceneBuildIndexComponent),
        typeof(SceneComponent),
        typeof(SessionStartComponent),
        typeof(ShowingAdComponent),
        typeof(SkippedInterstitialComponent),
        typeof(TapticImpactFeedbackComponent),
        typeof(TapticNotificationFeedbackComponent),
        typeof(TapticSelectionFeedbackComponent),
        typeof(ThemeComponent),
        typeof(UserAffectedByGdprComponent),
        typeof(VibrationEnabledComponent)
    };
}
