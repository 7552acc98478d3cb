/// <summary>
/// Entitas-generated matchers of the App context: one cached single-component matcher per
/// AppComponentsLookup index, built on first read.
/// </summary>
public sealed class AppMatcher {

    /// <summary>
    /// Cache slot for the AdsDisabled matcher. It stays null until the first read of the property
    /// below, and no shown code ever sets it back to null, so every later read returns this same
    /// instance.
    /// </summary>
    static Entitas.IMatcher<AppEntity> _matcherAdsDisabled;

    /// <summary>
    /// Lazily builds and caches a matcher that requires the single component at
    /// AppComponentsLookup.AdsDisabled. For an index k, an entity matches when it holds component
    /// k, whatever other components it also carries.
    /// </summary>
    public static Entitas.IMatcher<AppEntity> AdsDisabled {
        get {
            // The null check is the only guard: the first read builds the matcher, and later reads
            // skip straight to the return.
            if (_matcherAdsDisabled == null) {
                // Matcher<AppEntity>.AllOf returns the IAllOfMatcher interface. The cast to the
                // concrete Matcher class is needed because componentNames is assigned on that
                // class, not through the interface.
                var matcher = (Entitas.Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.AdsDisabled);
                // Attaches the context's shared name table, indexed by component index, so the
                // matcher can describe its indices by name. The array is assigned, not copied, so
                // every cached matcher here points at the same table.
                matcher.componentNames = AppComponentsLookup.componentNames;
                // The matcher is stored only after its names are set, so a later read never gets a
                // matcher without componentNames.
                _matcherAdsDisabled = matcher;
            }

            // Returns the cached reference, so callers that compare matchers or use them as keys
            // get the identical object on every read.
            return _matcherAdsDisabled;
        }
    }

    /// <summary>
    /// Null until AllScenesPreloaded is first read; after that it holds the one matcher built for
    /// that index.
    /// </summary>
    static Entitas.IMatcher<AppEntity> _matcherAllScenesPreloaded;

    /// <summary>
    /// Same lazy build as AdsDisabled, for the single index AppComponentsLookup.AllScenesPreloaded.
    /// Only entities holding that component match.
    /// </summary>
    public static Entitas.IMatcher<AppEntity> AllScenesPreloaded {
        get {
            if (_matcherAllScenesPreloaded == null) {
                var matcher = (Entitas.Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.AllScenesPreloaded);
                matcher.componentNames = AppComponentsLookup.componentNames;
                _matcherAllScenesPreloaded = matcher;
            }

            return _matcherAllScenesPreloaded;
        }
    }

    /// <summary>
    /// Cache for the AllServicesInitialized matcher, filled on first access and kept for the life
    /// of the process.
    /// </summary>
    static Entitas.IMatcher<AppEntity> _matcherAllServicesInitialized;

    /// <summary>
    /// Returns a single-index all-of matcher for AppComponentsLookup.AllServicesInitialized, built
    /// once and then reused.
    /// </summary>
    public static Entitas.IMatcher<AppEntity> AllServicesInitialized {
        get {
            if (_matcherAllServicesInitialized == null) {
                var matcher = (Entitas.Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.AllServicesInitialized);
                matcher.componentNames = AppComponentsLookup.componentNames;
                _matcherAllServicesInitialized = matcher;
            }

            return _matcherAllServicesInitialized;
        }
    }

    static Entitas.IMatcher<AppEntity> _matcherAnyAdsDisabledListener;

    /// <summary>
    /// Matches entities holding the AnyAdsDisabledListener component. Its index and its cache field
    /// are separate from those of AdsDisabled, so the two matchers never share an instance.
    /// </summary>
    public static Entitas.IMatcher<AppEntity> AnyAdsDisabledListener {
        get {
            if (_matcherAnyAdsDisabledListener == null) {
                var matcher = (Entitas.Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.AnyAdsDisabledListener);
                matcher.componentNames = AppComponentsLookup.componentNames;
                _matcherAnyAdsDisabledListener = matcher;
            }

            return _matcherAnyAdsDisabledListener;
        }
    }

    static Entitas.IMatcher<AppEntity> _matcherAnyAdsDisabledRemovedListener;

    /// <summary>
    /// Single-index matcher for AppComponentsLookup.AnyAdsDisabledRemovedListener. It is distinct
    /// from the AnyAdsDisabledListener matcher because each one looks up its own index.
    /// </summary>
    public static Entitas.IMatcher<AppEntity> AnyAdsDisabledRemovedListener {
        get {
            if (_matcherAnyAdsDisabledRemovedListener == null) {
                var matcher = (Entitas.Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.AnyAdsDisabledRemovedListener);
                matcher.componentNames = AppComponentsLookup.componentNames;
                _matcherAnyAdsDisabledRemovedListener = matcher;
            }

            return _matcherAnyAdsDisabledRemovedListener;
        }
    }

    static Entitas.IMatcher<AppEntity> _matcherAnyAllScenesPreloadedListener;

    /// <summary>
    /// Cached all-of matcher over the one index AppComponentsLookup.AnyAllScenesPreloadedListener.
    /// An entity lacking that component never matches, even if it holds AllScenesPreloaded.
    /// </summary>
    public static Entitas.IMatcher<AppEntity> AnyAllScenesPreloadedListener {
        get {
            if (_matcherAnyAllScenesPreloadedListener == null) {
                var matcher = (Entitas.Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.AnyAllScenesPreloadedListener);
                matcher.componentNames = AppComponentsLookup.componentNames;
                _matcherAnyAllScenesPreloadedListener = matcher;
            }

            return _matcherAnyAllScenesPreloadedListener;
        }
    }

    static Entitas.IMatcher<AppEntity> _matcherAnyAllServicesInitializedListener;

    /// <summary>
    /// Builds on first read a matcher for AppComponentsLookup.AnyAllServicesInitializedListener,
    /// tagged with the shared component names, then returns the cached copy.
    /// </summary>
    public static Entitas.IMatcher<AppEntity> AnyAllServicesInitializedListener {
        get {
            if (_matcherAnyAllServicesInitializedListener == null) {
                var matcher = (Entitas.Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.AnyAllServicesInitializedListener);
                matcher.componentNames = AppComponentsLookup.componentNames;
                _matcherAnyAllServicesInitializedListener = matcher;
            }

            return _matcherAnyAllServicesInitializedListener;
        }
    }

    static Entitas.IMatcher<AppEntity> _matcherAnyAppInitializedListener;

    /// <summary>
    /// Matcher over the single index AppComponentsLookup.AnyAppInitializedListener, built on first
    /// read and reused afterwards.
    /// </summary>
    public static Entitas.IMatcher<AppEntity> AnyAppInitializedListener {
        get {
            if (_matcherAnyAppInitializedListener == null) {
                var matcher = (Entitas.Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.AnyAppInitializedListener);
                matcher.componentNames = AppComponentsLookup.componentNames;
                _matcherAnyAppInitializedListener = matcher;
            }

            return _matcherAnyAppInitializedListener;
        }
    }

    static Entitas.IMatcher<AppEntity> _matcherAnyAppPausedListener;

    /// <summary>
    /// Lazily created matcher for AppComponentsLookup.AnyAppPausedListener. Like the others, it
    /// requires exactly one component and places no exclusions.
    /// </summary>
    public static Entitas.IMatcher<AppEntity> AnyAppPausedListener {
        get {
            if (_matcherAnyAppPausedListener == null) {
                var matcher = (Entitas.Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.AnyAppPausedListener);
                matcher.componentNames = AppComponentsLookup.componentNames;
                _matcherAnyAppPausedListener = matcher;
            }

            return _matcherAnyAppPausedListener;
        }
    }

    static Entitas.IMatcher<AppEntity> _matcherAnyAppPausedRemovedListener;

    /// <summary>
    /// Single-component matcher for AppComponentsLookup.AnyAppPausedRemovedListener, cached in its
    /// own static field.
    /// </summary>
    public static Entitas.IMatcher<AppEntity> AnyAppPausedRemovedListener {
        get {
            if (_matcherAnyAppPausedRemovedListener == null) {
                var matcher = (Entitas.Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.AnyAppPausedRemovedListener);
                matcher.componentNames = AppComponentsLookup.componentNames;
                _matcherAnyAppPausedRemovedListener = matcher;
            }

            return _matcherAnyAppPausedRemovedListener;
        }
    }

    static Entitas.IMatcher<AppEntity> _matcherAnyAsyncLoadingListener;

    /// <summary>
    /// Matcher for entities carrying the AnyAsyncLoadingListener component, built once on first
    /// read.
    /// </summary>
    public static Entitas.IMatcher<AppEntity> AnyAsyncLoadingListener {
        get {
            if (_matcherAnyAsyncLoadingListener == null) {
                var matcher = (Entitas.Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.AnyAsyncLoadingListener);
                matcher.componentNames = AppComponentsLookup.componentNames;
                _matcherAnyAsyncLoadingListener = matcher;
            }

            return _matcherAnyAsyncLoadingListener;
        }
    }

    static Entitas.IMatcher<AppEntity> _matcherAnyAsyncLoadingRemovedListener;

    /// <summary>
    /// Lazily cached matcher for AppComponentsLookup.AnyAsyncLoadingRemovedListener. Entities with
    /// only the non-removed listener component do not match it.
    /// </summary>
    public static Entitas.IMatcher<AppEntity> AnyAsyncLoadingRemovedListener {
        get {
            if (_matcherAnyAsyncLoadingRemovedListener == null) {
                var matcher = (Entitas.Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.AnyAsyncLoadingRemovedListener);
                matcher.componentNames = AppComponentsLookup.componentNames;
                _matcherAnyAsyncLoadingRemovedListener = matcher;
            }

            return _matcherAnyAsyncLoadingRemovedListener;
        }
    }

    static Entitas.IMatcher<AppEntity> _matcherAnyContinueWithGdprConsentListener;

    /// <summary>
    /// Single-index matcher for AppComponentsLookup.AnyContinueWithGdprConsentListener, following
    /// the same null-check, build, name and cache steps as AdsDisabled.
    /// </summary>
    public static Entitas.IMatcher<AppEntity> AnyContinueWithGdprConsentListener {
        get {
            if (_matcherAnyContinueWithGdprConsentListener == null) {
                var matcher = (Entitas.Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.AnyContinueWithGdprConsentListener);
                matcher.componentNames = AppComponentsLookup.componentNames;
                _matcherAnyContinueWithGdprConsentListener = matcher;
            }

            return _matcherAnyContinueWithGdprConsentListener;
        }
    }

    static Entitas.IMatcher<AppEntity> _matcherAnyGameInitializedListener;

    /// <summary>
    /// Cached matcher over AppComponentsLookup.AnyGameInitializedListener. The first read pays the
    /// construction cost, and later reads only check the field.
    /// </summary>
    public static Entitas.IMatcher<AppEntity> AnyGameInitializedListener {
        get {
            if (_matcherAnyGameInitializedListener == null) {
                var matcher = (Entitas.Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.AnyGameInitializedListener);
                matcher.componentNames = AppComponentsLookup.componentNames;
                _matcherAnyGameInitializedListener = matcher;
            }

            return _matcherAnyGameInitializedListener;
        }
    }

    static Entitas.IMatcher<AppEntity> _matcherAnyIapShopInitializedListener;

    /// <summary>
    /// Built on first access for the single index
    /// AppComponentsLookup.AnyIapShopInitializedListener, then returned unchanged.
    /// </summary>
    public static Entitas.IMatcher<AppEntity> AnyIapShopInitializedListener {
        get {
            if (_matcherAnyIapShopInitializedListener == null) {
                var matcher = (Entitas.Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.AnyIapShopInitializedListener);
                matcher.componentNames = AppComponentsLookup.componentNames;
                _matcherAnyIapShopInitializedListener = matcher;
            }

            return _matcherAnyIapShopInitializedListener;
        }
    }

    static Entitas.IMatcher<AppEntity> _matcherAnyIapShopInitializedRemovedListener;

    /// <summary>
    /// Matcher for AppComponentsLookup.AnyIapShopInitializedRemovedListener, with its own index and
    /// its own cache separate from the added-listener matcher.
    /// </summary>
    public static Entitas.IMatcher<AppEntity> AnyIapShopInitializedRemovedListener {
        get {
            if (_matcherAnyIapShopInitializedRemovedListener == null) {
                var matcher = (Entitas.Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.AnyIapShopInitializedRemovedListener);
                matcher.componentNames = AppComponentsLookup.componentNames;
                _matcherAnyIapShopInitializedRemovedListener = matcher;
            }

            return _matcherAnyIapShopInitializedRemovedListener;
        }
    }

    static Entitas.IMatcher<AppEntity> _matcherAnyLocalizationListener;

    /// <summary>
    /// Lazily created all-of matcher requiring only the AnyLocalizationListener component.
    /// </summary>
    public static Entitas.IMatcher<AppEntity> AnyLocalizationListener {
        get {
            if (_matcherAnyLocalizationListener == null) {
                var matcher = (Entitas.Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.AnyLocalizationListener);
                matcher.componentNames = AppComponentsLookup.componentNames;
                _matcherAnyLocalizationListener = matcher;
            }

            return _matcherAnyLocalizationListener;
        }
    }

    static Entitas.IMatcher<AppEntity> _matcherAnyProgressListener;

    /// <summary>
    /// Single-component matcher for AppComponentsLookup.AnyProgressListener, cached after its first
    /// construction.
    /// </summary>
    public static Entitas.IMatcher<AppEntity> AnyProgressListener {
        get {
            if (_matcherAnyProgressListener == null) {
                var matcher = (Entitas.Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.AnyProgressListener);
                matcher.componentNames = AppComponentsLookup.componentNames;
                _matcherAnyProgressListener = matcher;
            }

            return _matcherAnyProgressListener;
        }
    }

    static Entitas.IMatcher<AppEntity> _matcherAnyRewardedVideoAvailableListener;

    /// <summary>
    /// Matcher for AppComponentsLookup.AnyRewardedVideoAvailableListener, built once and then
    /// shared by all readers.
    /// </summary>
    public static Entitas.IMatcher<AppEntity> AnyRewardedVideoAvailableListener {
        get {
            if (_matcherAnyRewardedVideoAvailableListener == null) {
                var matcher = (Entitas.Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.AnyRewardedVideoAvailableListener);
                matcher.componentNames = AppComponentsLookup.componentNames;
                _matcherAnyRewardedVideoAvailableListener = matcher;
            }

            return _matcherAnyRewardedVideoAvailableListener;
        }
    }

    static Entitas.IMatcher<AppEntity> _matcherAnyRewardedVideoAvailableRemovedListener;

    /// <summary>
    /// Cached matcher over the one index
    /// AppComponentsLookup.AnyRewardedVideoAvailableRemovedListener.
    /// </summary>
    public static Entitas.IMatcher<AppEntity> AnyRewardedVideoAvailableRemovedListener {
        get {
            if (_matcherAnyRewardedVideoAvailableRemovedListener == null) {
                var matcher = (Entitas.Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.AnyRewardedVideoAvailableRemovedListener);
                matcher.componentNames = AppComponentsLookup.componentNames;
                _matcherAnyRewardedVideoAvailableRemovedListener = matcher;
            }

            return _matcherAnyRewardedVideoAvailableRemovedListener;
        }
    }

    static Entitas.IMatcher<AppEntity> _matcherAnySafeAreaListener;

    /// <summary>
    /// Requires only the AnySafeAreaListener component. It is built on first read and reused
    /// afterwards.
    /// </summary>
    public static Entitas.IMatcher<AppEntity> AnySafeAreaListener {
        get {
            if (_matcherAnySafeAreaListener == null) {
                var matcher = (Entitas.Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.AnySafeAreaListener);
                matcher.componentNames = AppComponentsLookup.componentNames;
                _matcherAnySafeAreaListener = matcher;
            }

            return _matcherAnySafeAreaListener;
        }
    }

    static Entitas.IMatcher<AppEntity> _matcherAnyVibrationEnabledListener;

    /// <summary>
    /// Lazily built matcher for AppComponentsLookup.AnyVibrationEnabledListener, carrying the
    /// shared name table.
    /// </summary>
    public static Entitas.IMatcher<AppEntity> AnyVibrationEnabledListener {
        get {
            if (_matcherAnyVibrationEnabledListener == null) {
                var matcher = (Entitas.Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.AnyVibrationEnabledListener);
                matcher.componentNames = AppComponentsLookup.componentNames;
                _matcherAnyVibrationEnabledListener = matcher;
            }

            return _matcherAnyVibrationEnabledListener;
        }
    }

    static Entitas.IMatcher<AppEntity> _matcherAnyVibrationEnabledRemovedListener;

    /// <summary>
    /// Single-index matcher for AppComponentsLookup.AnyVibrationEnabledRemovedListener, cached in
    /// its own field.
    /// </summary>
    public static Entitas.IMatcher<AppEntity> AnyVibrationEnabledRemovedListener {
        get {
            if (_matcherAnyVibrationEnabledRemovedListener == null) {
                var matcher = (Entitas.Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.AnyVibrationEnabledRemovedListener);
                matcher.componentNames = AppComponentsLookup.componentNames;
                _matcherAnyVibrationEnabledRemovedListener = matcher;
            }

            return _matcherAnyVibrationEnabledRemovedListener;
        }
    }

    static Entitas.IMatcher<AppEntity> _matcherAppDestroyedListener;

    /// <summary>
    /// Matches entities holding the AppDestroyedListener component, looked up as
    /// AppComponentsLookup.AppDestroyedListener. Built on first read.
    /// </summary>
    public static Entitas.IMatcher<AppEntity> AppDestroyedListener {
        get {
            if (_matcherAppDestroyedListener == null) {
                var matcher = (Entitas.Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.AppDestroyedListener);
                matcher.componentNames = AppComponentsLookup.componentNames;
                _matcherAppDestroyedListener = matcher;
            }

            return _matcherAppDestroyedListener;
        }
    }

    static Entitas.IMatcher<AppEntity> _matcherAppInitialized;

    /// <summary>
    /// Cached single-component matcher for AppComponentsLookup.AppInitialized. An entity matches as
    /// soon as it has that component, whatever else it has.
    /// </summary>
    public static Entitas.IMatcher<AppEntity> AppInitialized {
        get {
            if (_matcherAppInitialized == null) {
                var matcher = (Entitas.Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.AppInitialized);
                matcher.componentNames = AppComponentsLookup.componentNames;
                _matcherAppInitialized = matcher;
            }

            return _matcherAppInitialized;
        }
    }

    static Entitas.IMatcher<AppEntity> _matcherAppPaused;

    /// <summary>
    /// Lazily created matcher requiring the AppPaused component only.
    /// </summary>
    public static Entitas.IMatcher<AppEntity> AppPaused {
        get {
            if (_matcherAppPaused == null) {
                var matcher = (Entitas.Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.AppPaused);
                matcher.componentNames = AppComponentsLookup.componentNames;
                _matcherAppPaused = matcher;
            }

            return _matcherAppPaused;
        }
    }

    static Entitas.IMatcher<AppEntity> _matcherAppRated;

    /// <summary>
    /// Matcher over AppComponentsLookup.AppRated, constructed on first use and returned from the
    /// cache afterwards.
    /// </summary>
    public static Entitas.IMatcher<AppEntity> AppRated {
        get {
            if (_matcherAppRated == null) {
                var matcher = (Entitas.Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.AppRated);
                matcher.componentNames = AppComponentsLookup.componentNames;
                _matcherAppRated = matcher;
            }

            return _matcherAppRated;
        }
    }

    static Entitas.IMatcher<AppEntity> _matcherAppSystemsAfterEventsBarrier;

    /// <summary>
    /// Single-index matcher for AppComponentsLookup.AppSystemsAfterEventsBarrier, built and named
    /// once.
    /// </summary>
    public static Entitas.IMatcher<AppEntity> AppSystemsAfterEventsBarrier {
        get {
            if (_matcherAppSystemsAfterEventsBarrier == null) {
                var matcher = (Entitas.Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.AppSystemsAfterEventsBarrier);
                matcher.componentNames = AppComponentsLookup.componentNames;
                _matcherAppSystemsAfterEventsBarrier = matcher;
            }

            return _matcherAppSystemsAfterEventsBarrier;
        }
    }

    static Entitas.IMatcher<AppEntity> _matcherAppSystemsViewBarrier;

    /// <summary>
    /// Cached all-of matcher for AppComponentsLookup.AppSystemsViewBarrier. It shares only the name
    /// table with the other matchers, not any index.
    /// </summary>
    public static Entitas.IMatcher<AppEntity> AppSystemsViewBarrier {
        get {
            if (_matcherAppSystemsViewBarrier == null) {
                var matcher = (Entitas.Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.AppSystemsViewBarrier);
                matcher.componentNames = AppComponentsLookup.componentNames;
                _matcherAppSystemsViewBarrier = matcher;
            }

            return _matcherAppSystemsViewBarrier;
        }
    }

    static Entitas.IMatcher<AppEntity> _matcherAsyncLoading;

    /// <summary>
    /// Matcher for AppComponentsLookup.AsyncLoading. It is separate from AnyAsyncLoadingListener
    /// and AnyAsyncLoadingRemovedListener, each of which has its own index.
    /// </summary>
    public static Entitas.IMatcher<AppEntity> AsyncLoading {
        get {
            if (_matcherAsyncLoading == null) {
                var matcher = (Entitas.Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.AsyncLoading);
                matcher.componentNames = AppComponentsLookup.componentNames;
                _matcherAsyncLoading = matcher;
            }

            return _matcherAsyncLoading;
        }
    }

    static Entitas.IMatcher<AppEntity> _matcherAsyncOperation;

    /// <summary>
    /// Lazily built matcher requiring the AsyncOperation component, reused after the first read.
    /// </summary>
    public static Entitas.IMatcher<AppEntity> AsyncOperation {
        get {
            if (_matcherAsyncOperation == null) {
                var matcher = (Entitas.Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.AsyncOperation);
                matcher.componentNames = AppComponentsLookup.componentNames;
                _matcherAsyncOperation = matcher;
            }

            return _matcherAsyncOperation;
        }
    }

    static Entitas.IMatcher<AppEntity> _matcherContinueWithGdprConsent;

    /// <summary>
    /// Single-component matcher for AppComponentsLookup.ContinueWithGdprConsent, cached in its own
    /// static field.
    /// </summary>
    public static Entitas.IMatcher<AppEntity> ContinueWithGdprConsent {
        get {
            if (_matcherContinueWithGdprConsent == null) {
                var matcher = (Entitas.Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.ContinueWithGdprConsent);
                matcher.componentNames = AppComponentsLookup.componentNames;
                _matcherContinueWithGdprConsent = matcher;
            }

            return _matcherContinueWithGdprConsent;
        }
    }

    static Entitas.IMatcher<AppEntity> _matcherDestroyed;

    /// <summary>
    /// Matches entities carrying the Destroyed component. It is built once and its cached reference
    /// is returned on every later read.
    /// </summary>
    public static Entitas.IMatcher<AppEntity> Destroyed {
        get {
            if (_matcherDestroyed == null) {
                var matcher = (Entitas.Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.Destroyed);
                matcher.componentNames = AppComponentsLookup.componentNames;
                _matcherDestroyed = matcher;
            }

            return _matcherDestroyed;
        }
    }

    static Entitas.IMatcher<AppEntity> _matcherGameInitialized;

    /// <summary>
    /// Cached matcher over AppComponentsLookup.GameInitialized, created on first access.
    /// </summary>
    public static Entitas.IMatcher<AppEntity> GameInitialized {
        get {
            if (_matcherGameInitialized == null) {
                var matcher = (Entitas.Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.GameInitialized);
                matcher.componentNames = AppComponentsLookup.componentNames;
                _matcherGameInitialized = matcher;
            }

            return _matcherGameInitialized;
        }
    }

    static Entitas.IMatcher<AppEntity> _matcherGdpr;

    /// <summary>
    /// Single-index matcher for AppComponentsLookup.Gdpr. It is independent of UserAffectedByGdpr,
    /// which uses a different index and cache.
    /// </summary>
    public static Entitas.IMatcher<AppEntity> Gdpr {
        get {
            if (_matcherGdpr == null) {
                var matcher = (Entitas.Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.Gdpr);
                matcher.componentNames = AppComponentsLookup.componentNames;
                _matcherGdpr = matcher;
            }

            return _matcherGdpr;
        }
    }

    static Entitas.IMatcher<AppEntity> _matcherIapShopInitialized;

    /// <summary>
    /// Lazily built matcher requiring the IapShopInitialized component.
    /// </summary>
    public static Entitas.IMatcher<AppEntity> IapShopInitialized {
        get {
            if (_matcherIapShopInitialized == null) {
                var matcher = (Entitas.Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.IapShopInitialized);
                matcher.componentNames = AppComponentsLookup.componentNames;
                _matcherIapShopInitialized = matcher;
            }

            return _matcherIapShopInitialized;
        }
    }

    static Entitas.IMatcher<AppEntity> _matcherInterstitialsSeen;

    /// <summary>
    /// Matcher for AppComponentsLookup.InterstitialsSeen, constructed once and shared.
    /// </summary>
    public static Entitas.IMatcher<AppEntity> InterstitialsSeen {
        get {
            if (_matcherInterstitialsSeen == null) {
                var matcher = (Entitas.Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.InterstitialsSeen);
                matcher.componentNames = AppComponentsLookup.componentNames;
                _matcherInterstitialsSeen = matcher;
            }

            return _matcherInterstitialsSeen;
        }
    }

    static Entitas.IMatcher<AppEntity> _matcherLanguage;

    /// <summary>
    /// Cached single-component matcher for AppComponentsLookup.Language.
    /// </summary>
    public static Entitas.IMatcher<AppEntity> Language {
        get {
            if (_matcherLanguage == null) {
                var matcher = (Entitas.Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.Language);
                matcher.componentNames = AppComponentsLookup.componentNames;
                _matcherLanguage = matcher;
            }

            return _matcherLanguage;
        }
    }

    static Entitas.IMatcher<AppEntity> _matcherLastInterstitial;

    /// <summary>
    /// Matcher over AppComponentsLookup.LastInterstitial, built on first read with the shared
    /// component names.
    /// </summary>
    public static Entitas.IMatcher<AppEntity> LastInterstitial {
        get {
            if (_matcherLastInterstitial == null) {
                var matcher = (Entitas.Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.LastInterstitial);
                matcher.componentNames = AppComponentsLookup.componentNames;
                _matcherLastInterstitial = matcher;
            }

            return _matcherLastInterstitial;
        }
    }

    static Entitas.IMatcher<AppEntity> _matcherLocalization;

    /// <summary>
    /// Lazily created matcher for the Localization component. It is separate from
    /// AnyLocalizationListener.
    /// </summary>
    public static Entitas.IMatcher<AppEntity> Localization {
        get {
            if (_matcherLocalization == null) {
                var matcher = (Entitas.Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.Localization);
                matcher.componentNames = AppComponentsLookup.componentNames;
                _matcherLocalization = matcher;
            }

            return _matcherLocalization;
        }
    }

    static Entitas.IMatcher<AppEntity> _matcherMainCamera;

    /// <summary>
    /// Single-index matcher for AppComponentsLookup.MainCamera, cached after its first build.
    /// </summary>
    public static Entitas.IMatcher<AppEntity> MainCamera {
        get {
            if (_matcherMainCamera == null) {
                var matcher = (Entitas.Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.MainCamera);
                matcher.componentNames = AppComponentsLookup.componentNames;
                _matcherMainCamera = matcher;
            }

            return _matcherMainCamera;
        }
    }

    static Entitas.IMatcher<AppEntity> _matcherMainThreadDispatcher;

    /// <summary>
    /// Matcher requiring the MainThreadDispatcher component, built once and reused.
    /// </summary>
    public static Entitas.IMatcher<AppEntity> MainThreadDispatcher {
        get {
            if (_matcherMainThreadDispatcher == null) {
                var matcher = (Entitas.Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.MainThreadDispatcher);
                matcher.componentNames = AppComponentsLookup.componentNames;
                _matcherMainThreadDispatcher = matcher;
            }

            return _matcherMainThreadDispatcher;
        }
    }

    static Entitas.IMatcher<AppEntity> _matcherModalStack;

    /// <summary>
    /// Cached all-of matcher over AppComponentsLookup.ModalStack.
    /// </summary>
    public static Entitas.IMatcher<AppEntity> ModalStack {
        get {
            if (_matcherModalStack == null) {
                var matcher = (Entitas.Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.ModalStack);
                matcher.componentNames = AppComponentsLookup.componentNames;
                _matcherModalStack = matcher;
            }

            return _matcherModalStack;
        }
    }

    static Entitas.IMatcher<AppEntity> _matcherPendingInitialization;

    /// <summary>
    /// Lazily built matcher for AppComponentsLookup.PendingInitialization.
    /// </summary>
    public static Entitas.IMatcher<AppEntity> PendingInitialization {
        get {
            if (_matcherPendingInitialization == null) {
                var matcher = (Entitas.Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.PendingInitialization);
                matcher.componentNames = AppComponentsLookup.componentNames;
                _matcherPendingInitialization = matcher;
            }

            return _matcherPendingInitialization;
        }
    }

    static Entitas.IMatcher<AppEntity> _matcherPreloading;

    /// <summary>
    /// Single-component matcher for AppComponentsLookup.Preloading, created on first access.
    /// </summary>
    public static Entitas.IMatcher<AppEntity> Preloading {
        get {
            if (_matcherPreloading == null) {
                var matcher = (Entitas.Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.Preloading);
                matcher.componentNames = AppComponentsLookup.componentNames;
                _matcherPreloading = matcher;
            }

            return _matcherPreloading;
        }
    }

    static Entitas.IMatcher<AppEntity> _matcherProgress;

    /// <summary>
    /// Matcher for the Progress component, cached separately from AnyProgressListener.
    /// </summary>
    public static Entitas.IMatcher<AppEntity> Progress {
        get {
            if (_matcherProgress == null) {
                var matcher = (Entitas.Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.Progress);
                matcher.componentNames = AppComponentsLookup.componentNames;
                _matcherProgress = matcher;
            }

            return _matcherProgress;
        }
    }

    static Entitas.IMatcher<AppEntity> _matcherPurchasing;

    /// <summary>
    /// Lazily created matcher over AppComponentsLookup.Purchasing.
    /// </summary>
    public static Entitas.IMatcher<AppEntity> Purchasing {
        get {
            if (_matcherPurchasing == null) {
                var matcher = (Entitas.Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.Purchasing);
                matcher.componentNames = AppComponentsLookup.componentNames;
                _matcherPurchasing = matcher;
            }

            return _matcherPurchasing;
        }
    }

    static Entitas.IMatcher<AppEntity> _matcherRewardedVideoAvailable;

    /// <summary>
    /// Cached matcher for AppComponentsLookup.RewardedVideoAvailable. Entities that hold only its
    /// listener components do not match.
    /// </summary>
    public static Entitas.IMatcher<AppEntity> RewardedVideoAvailable {
        get {
            if (_matcherRewardedVideoAvailable == null) {
                var matcher = (Entitas.Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.RewardedVideoAvailable);
                matcher.componentNames = AppComponentsLookup.componentNames;
                _matcherRewardedVideoAvailable = matcher;
            }

            return _matcherRewardedVideoAvailable;
        }
    }

    static Entitas.IMatcher<AppEntity> _matcherSafeArea;

    /// <summary>
    /// Single-index matcher for AppComponentsLookup.SafeArea, built once on first read.
    /// </summary>
    public static Entitas.IMatcher<AppEntity> SafeArea {
        get {
            if (_matcherSafeArea == null) {
                var matcher = (Entitas.Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.SafeArea);
                matcher.componentNames = AppComponentsLookup.componentNames;
                _matcherSafeArea = matcher;
            }

            return _matcherSafeArea;
        }
    }

    static Entitas.IMatcher<AppEntity> _matcherSceneBuildIndex;

    /// <summary>
    /// Matcher for AppComponentsLookup.SceneBuildIndex. It uses a different index and cache from
    /// Scene, so an entity with only one of the two components matches only that one's matcher.
    /// </summary>
    public static Entitas.IMatcher<AppEntity> SceneBuildIndex {
        get {
            if (_matcherSceneBuildIndex == null) {
                var matcher = (Entitas.Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.SceneBuildIndex);
                matcher.componentNames = AppComponentsLookup.componentNames;
                _matcherSceneBuildIndex = matcher;
            }

            return _matcherSceneBuildIndex;
        }
    }

    static Entitas.IMatcher<AppEntity> _matcherScene;

    /// <summary>
    /// Lazily built matcher requiring the Scene component.
    /// </summary>
    public static Entitas.IMatcher<AppEntity> Scene {
        get {
            if (_matcherScene == null) {
                var matcher = (Entitas.Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.Scene);
                matcher.componentNames = AppComponentsLookup.componentNames;
                _matcherScene = matcher;
            }

            return _matcherScene;
        }
    }

    static Entitas.IMatcher<AppEntity> _matcherSessionStart;

    /// <summary>
    /// Cached single-component matcher for AppComponentsLookup.SessionStart.
    /// </summary>
    public static Entitas.IMatcher<AppEntity> SessionStart {
        get {
            if (_matcherSessionStart == null) {
                var matcher = (Entitas.Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.SessionStart);
                matcher.componentNames = AppComponentsLookup.componentNames;
                _matcherSessionStart = matcher;
            }

            return _matcherSessionStart;
        }
    }

    static Entitas.IMatcher<AppEntity> _matcherShowingAd;

    /// <summary>
    /// Matcher over AppComponentsLookup.ShowingAd, constructed on first use.
    /// </summary>
    public static Entitas.IMatcher<AppEntity> ShowingAd {
        get {
            if (_matcherShowingAd == null) {
                var matcher = (Entitas.Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.ShowingAd);
                matcher.componentNames = AppComponentsLookup.componentNames;
                _matcherShowingAd = matcher;
            }

            return _matcherShowingAd;
        }
    }

    static Entitas.IMatcher<AppEntity> _matcherSkippedInterstitial;

    /// <summary>
    /// Single-index matcher for AppComponentsLookup.SkippedInterstitial, reused after the first
    /// read.
    /// </summary>
    public static Entitas.IMatcher<AppEntity> SkippedInterstitial {
        get {
            if (_matcherSkippedInterstitial == null) {
                var matcher = (Entitas.Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.SkippedInterstitial);
                matcher.componentNames = AppComponentsLookup.componentNames;
                _matcherSkippedInterstitial = matcher;
            }

            return _matcherSkippedInterstitial;
        }
    }

    static Entitas.IMatcher<AppEntity> _matcherTapticImpactFeedback;

    /// <summary>
    /// Lazily created matcher for AppComponentsLookup.TapticImpactFeedback. Each of the three
    /// Taptic matchers has its own index and field.
    /// </summary>
    public static Entitas.IMatcher<AppEntity> TapticImpactFeedback {
        get {
            if (_matcherTapticImpactFeedback == null) {
                var matcher = (Entitas.Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.TapticImpactFeedback);
                matcher.componentNames = AppComponentsLookup.componentNames;
                _matcherTapticImpactFeedback = matcher;
            }

            return _matcherTapticImpactFeedback;
        }
    }

    static Entitas.IMatcher<AppEntity> _matcherTapticNotificationFeedback;

    /// <summary>
    /// Cached matcher requiring the TapticNotificationFeedback component only.
    /// </summary>
    public static Entitas.IMatcher<AppEntity> TapticNotificationFeedback {
        get {
            if (_matcherTapticNotificationFeedback == null) {
                var matcher = (Entitas.Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.TapticNotificationFeedback);
                matcher.componentNames = AppComponentsLookup.componentNames;
                _matcherTapticNotificationFeedback = matcher;
            }

            return _matcherTapticNotificationFeedback;
        }
    }

    static Entitas.IMatcher<AppEntity> _matcherTapticSelectionFeedback;

    /// <summary>
    /// Single-component matcher for AppComponentsLookup.TapticSelectionFeedback, built once.
    /// </summary>
    public static Entitas.IMatcher<AppEntity> TapticSelectionFeedback {
        get {
            if (_matcherTapticSelectionFeedback == null) {
                var matcher = (Entitas.Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.TapticSelectionFeedback);
                matcher.componentNames = AppComponentsLookup.componentNames;
                _matcherTapticSelectionFeedback = matcher;
            }

            return _matcherTapticSelectionFeedback;
        }
    }

    static Entitas.IMatcher<AppEntity> _matcherTheme;

    /// <summary>
    /// Matcher for AppComponentsLookup.Theme, created on first access and then returned from the
    /// cache.
    /// </summary>
    public static Entitas.IMatcher<AppEntity> Theme {
        get {
            if (_matcherTheme == null) {
                var matcher = (Entitas.Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.Theme);
                matcher.componentNames = AppComponentsLookup.componentNames;
                _matcherTheme = matcher;
            }

            return _matcherTheme;
        }
    }

    static Entitas.IMatcher<AppEntity> _matcherUserAffectedByGdpr;

    /// <summary>
    /// Lazily built matcher over AppComponentsLookup.UserAffectedByGdpr.
    /// </summary>
    public static Entitas.IMatcher<AppEntity> UserAffectedByGdpr {
        get {
            if (_matcherUserAffectedByGdpr == null) {
                var matcher = (Entitas.Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.UserAffectedByGdpr);
                matcher.componentNames = AppComponentsLookup.componentNames;
                _matcherUserAffectedByGdpr = matcher;
            }

            return _matcherUserAffectedByGdpr;
        }
    }

    static Entitas.IMatcher<AppEntity> _matcherVibrationEnabled;

    /// <summary>
    /// Cached matcher for the VibrationEnabled component. It is distinct from both VibrationEnabled
    /// listener matchers.
    /// </summary>
    public static Entitas.IMatcher<AppEntity> VibrationEnabled {
        get {
            if (_matcherVibrationEnabled == null) {
                var matcher = (Entitas.Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.VibrationEnabled);
                matcher.componentNames = AppComponentsLookup.componentNames;
                _matcherVibrationEnabled = matcher;
            }

            return _matcherVibrationEnabled;
        }
    }

    /// <summary>
    /// Passes raw component indices straight to Entitas.Matcher&lt;AppEntity&gt;.AllOf. Unlike the
    /// properties above, it builds a new matcher on every call, caches nothing and sets no
    /// componentNames. Calling it with no arguments passes an empty array.
    /// </summary>
    public static Entitas.IAllOfMatcher<AppEntity> AllOf(params int[] indices) {
        return Entitas.Matcher<AppEntity>.AllOf(indices);
    }

    /// <summary>
    /// Combines existing matchers, such as the cached properties above, into a new all-of matcher
    /// through Entitas. The result is not cached, so repeated calls return separate instances.
    /// </summary>
    public static Entitas.IAllOfMatcher<AppEntity> AllOf(params Entitas.IMatcher<AppEntity>[] matchers) {
        return Entitas.Matcher<AppEntity>.AllOf(matchers);
    }

    /// <summary>
    /// Any-of counterpart taking indices: an entity matches when it holds at least one of the
    /// listed components. For indices a and b, an entity holding only b matches. Each call builds a
    /// new matcher.
    /// </summary>
    public static Entitas.IAnyOfMatcher<AppEntity> AnyOf(params int[] indices) {
        return Entitas.Matcher<AppEntity>.AnyOf(indices);
    }

    /// <summary>
    /// Builds an any-of matcher from other matchers by delegating to
    /// Entitas.Matcher&lt;AppEntity&gt;.AnyOf. Nothing is stored, and the returned interface type
    /// is IAnyOfMatcher rather than IAllOfMatcher.
    /// </summary>
    public static Entitas.IAnyOfMatcher<AppEntity> AnyOf(params Entitas.IMatcher<AppEntity>[] matchers) {
        return Entitas.Matcher<AppEntity>.AnyOf(matchers);
    }
}
