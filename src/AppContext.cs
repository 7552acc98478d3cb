/// <summary>
/// Entitas-generated context of the App context, with accessors for its unique components. It stays
/// in the global namespace so that it wins over System.AppContext.
/// </summary>
public sealed class AppContext : Entitas.Context<AppEntity> {

    /// <summary>
    /// Looks up the one entity matching AdsDisabled; GetSingleEntity yields null when the group is
    /// empty and throws when it holds more than one, so at most one entity may carry this flag.
    /// </summary>
    public AppEntity adsDisabledEntity { get { return GetGroup(AppMatcher.AdsDisabled).GetSingleEntity(); } }

    /// <summary>
    /// The flag is modeled as the existence of a dedicated entity rather than a stored bool:
    /// reading checks for that entity, and writing creates or destroys it.
    /// </summary>
    public bool areAdsDisabled {
        get { return adsDisabledEntity != null; }
        set {
            var entity = adsDisabledEntity;
            // Acts only when the requested state differs from the current one: true with no entity
            // creates one, false with an entity destroys it, and matching states do nothing, which
            // keeps duplicates from forming.
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().areAdsDisabled = true;
                } else {
                    // Destroying removes the whole entity, so any other component put on it is
                    // lost as well.
                    entity.Destroy();
                }
            }
        }
    }

    /// <summary>
    /// Same single-entity lookup for AllScenesPreloaded; null means the flag is off.
    /// </summary>
    public AppEntity allScenesPreloadedEntity { get { return GetGroup(AppMatcher.AllScenesPreloaded).GetSingleEntity(); } }

    public bool areAllScenesPreloaded {
        get { return allScenesPreloadedEntity != null; }
        set {
            var entity = allScenesPreloadedEntity;
            // Example: setting true twice creates one entity on the first call; on the second,
            // entity != null already equals value and nothing happens.
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().areAllScenesPreloaded = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }

    /// <summary>
    /// Each access queries GetGroup for the AllServicesInitialized matcher, which hands back the
    /// context's cached group rather than rebuilding it.
    /// </summary>
    public AppEntity allServicesInitializedEntity { get { return GetGroup(AppMatcher.AllServicesInitialized).GetSingleEntity(); } }

    public bool areAllServicesInitialized {
        get { return allServicesInitializedEntity != null; }
        set {
            var entity = allServicesInitializedEntity;
            // This is the same create-or-destroy toggle as for the other flags, and the new entity
            // gets the flag through the entity's own flag setter, which adds the component and so
            // puts it in the group.
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().areAllServicesInitialized = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }

    public AppEntity appInitializedEntity { get { return GetGroup(AppMatcher.AppInitialized).GetSingleEntity(); } }

    public bool isAppInitialized {
        get { return appInitializedEntity != null; }
        set {
            var entity = appInitializedEntity;
            // Setting false when no entity exists is a no-op, so Destroy is never reached with a
            // null entity.
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isAppInitialized = true;
                } else {
                    // Destroying the only AppInitialized entity is what turns the flag off.
                    entity.Destroy();
                }
            }
        }
    }

    public AppEntity appPausedEntity { get { return GetGroup(AppMatcher.AppPaused).GetSingleEntity(); } }

    /// <summary>
    /// AppPaused follows the same rule: true means one flag entity exists, false means none.
    /// </summary>
    public bool isAppPaused {
        get { return appPausedEntity != null; }
        set {
            var entity = appPausedEntity;
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isAppPaused = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }

    public AppEntity appRatedEntity { get { return GetGroup(AppMatcher.AppRated).GetSingleEntity(); } }

    public bool isAppRated {
        get { return appRatedEntity != null; }
        set {
            var entity = appRatedEntity;
            // When value is false and an entity exists, that entity is destroyed rather than
            // merely unflagged.
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isAppRated = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }

    /// <summary>
    /// This is the unique holder of a Feature, and the lookup throws if more than one entity
    /// carries the component.
    /// </summary>
    public AppEntity appSystemsAfterEventsBarrierEntity { get { return GetGroup(AppMatcher.AppSystemsAfterEventsBarrier).GetSingleEntity(); } }
    /// <summary>
    /// Reads through the entity without a null check, so it throws when no entity exists; test
    /// hasAppSystemsAfterEventsBarrier first.
    /// </summary>
    public AppSystemsAfterEventsBarrierComponent appSystemsAfterEventsBarrier { get { return appSystemsAfterEventsBarrierEntity.appSystemsAfterEventsBarrier; } }
    public bool hasAppSystemsAfterEventsBarrier { get { return appSystemsAfterEventsBarrierEntity != null; } }

    /// <summary>
    /// Creates a new entity holding newValue and returns it; a second Set while one exists throws
    /// EntitasException, whose hint points to Replace.
    /// </summary>
    public AppEntity SetAppSystemsAfterEventsBarrier(Feature newValue) {
        if (hasAppSystemsAfterEventsBarrier) {
            throw new Entitas.EntitasException("Could not set AppSystemsAfterEventsBarrier!\n" + this + " already has an entity with AppSystemsAfterEventsBarrierComponent!",
                "You should check if the context already has a appSystemsAfterEventsBarrierEntity before setting it or use context.ReplaceAppSystemsAfterEventsBarrier().");
        }
        // The entity is created empty and then given the component, which puts it into the
        // AppSystemsAfterEventsBarrier group where later lookups find it.
        var entity = CreateEntity();
        entity.AddAppSystemsAfterEventsBarrier(newValue);
        return entity;
    }

    /// <summary>
    /// Upsert: creates the holder via Set when absent, otherwise replaces the component on the
    /// existing entity, which raises replace events for reactive systems.
    /// </summary>
    public void ReplaceAppSystemsAfterEventsBarrier(Feature newValue) {
        var entity = appSystemsAfterEventsBarrierEntity;
        if (entity == null) {
            // Set re-checks existence, but no entity was found here, so it cannot throw on this
            // path.
            entity = SetAppSystemsAfterEventsBarrier(newValue);
        } else {
            entity.ReplaceAppSystemsAfterEventsBarrier(newValue);
        }
    }

    /// <summary>
    /// Destroys the holder entity; with no holder this dereferences null, so check
    /// hasAppSystemsAfterEventsBarrier first.
    /// </summary>
    public void RemoveAppSystemsAfterEventsBarrier() {
        appSystemsAfterEventsBarrierEntity.Destroy();
    }

    /// <summary>
    /// Same unique-component accessors for a second Feature, kept in its own group apart from the
    /// after-events one.
    /// </summary>
    public AppEntity appSystemsViewBarrierEntity { get { return GetGroup(AppMatcher.AppSystemsViewBarrier).GetSingleEntity(); } }
    public AppSystemsViewBarrierComponent appSystemsViewBarrier { get { return appSystemsViewBarrierEntity.appSystemsViewBarrier; } }
    public bool hasAppSystemsViewBarrier { get { return appSystemsViewBarrierEntity != null; } }

    public AppEntity SetAppSystemsViewBarrier(Feature newValue) {
        if (hasAppSystemsViewBarrier) {
            throw new Entitas.EntitasException("Could not set AppSystemsViewBarrier!\n" + this + " already has an entity with AppSystemsViewBarrierComponent!",
                "You should check if the context already has a appSystemsViewBarrierEntity before setting it or use context.ReplaceAppSystemsViewBarrier().");
        }
        var entity = CreateEntity();
        entity.AddAppSystemsViewBarrier(newValue);
        return entity;
    }

    /// <summary>
    /// Never throws over the entity's presence, unlike Set when one exists and Remove when none
    /// does.
    /// </summary>
    public void ReplaceAppSystemsViewBarrier(Feature newValue) {
        var entity = appSystemsViewBarrierEntity;
        if (entity == null) {
            entity = SetAppSystemsViewBarrier(newValue);
        } else {
            entity.ReplaceAppSystemsViewBarrier(newValue);
        }
    }

    public void RemoveAppSystemsViewBarrier() {
        appSystemsViewBarrierEntity.Destroy();
    }

    /// <summary>
    /// AsyncLoading toggles like the other flags: a present entity means on.
    /// </summary>
    public AppEntity asyncLoadingEntity { get { return GetGroup(AppMatcher.AsyncLoading).GetSingleEntity(); } }

    public bool isAsyncLoading {
        get { return asyncLoadingEntity != null; }
        set {
            var entity = asyncLoadingEntity;
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isAsyncLoading = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }

    /// <summary>
    /// Unique bool component; the stored bool and the existence of the entity are separate states,
    /// so hasContinueWithGdprConsent can be true while the stored value is false.
    /// </summary>
    public AppEntity continueWithGdprConsentEntity { get { return GetGroup(AppMatcher.ContinueWithGdprConsent).GetSingleEntity(); } }
    public ContinueWithGdprConsentComponent continueWithGdprConsent { get { return continueWithGdprConsentEntity.continueWithGdprConsent; } }
    /// <summary>
    /// True only when the entity exists, regardless of the bool it stores.
    /// </summary>
    public bool hasContinueWithGdprConsent { get { return continueWithGdprConsentEntity != null; } }

    public AppEntity SetContinueWithGdprConsent(bool newValue) {
        if (hasContinueWithGdprConsent) {
            throw new Entitas.EntitasException("Could not set ContinueWithGdprConsent!\n" + this + " already has an entity with ContinueWithGdprConsentComponent!",
                "You should check if the context already has a continueWithGdprConsentEntity before setting it or use context.ReplaceContinueWithGdprConsent().");
        }
        var entity = CreateEntity();
        entity.AddContinueWithGdprConsent(newValue);
        return entity;
    }

    /// <summary>
    /// Repeated calls keep one entity: the first creates it, and later ones replace the bool in
    /// place.
    /// </summary>
    public void ReplaceContinueWithGdprConsent(bool newValue) {
        var entity = continueWithGdprConsentEntity;
        if (entity == null) {
            entity = SetContinueWithGdprConsent(newValue);
        } else {
            entity.ReplaceContinueWithGdprConsent(newValue);
        }
    }

    /// <summary>
    /// Destroys the entity, after which hasContinueWithGdprConsent reports false; it requires the
    /// entity to exist.
    /// </summary>
    public void RemoveContinueWithGdprConsent() {
        continueWithGdprConsentEntity.Destroy();
    }

    public AppEntity gameInitializedEntity { get { return GetGroup(AppMatcher.GameInitialized).GetSingleEntity(); } }

    public bool isGameInitialized {
        get { return gameInitializedEntity != null; }
        set {
            var entity = gameInitializedEntity;
            // Only transitions change the context, so repeated writes of the same value cost just
            // one group lookup each.
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isGameInitialized = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }

    /// <summary>
    /// Unique GdprConsent holder; the gdpr accessor below throws when no entity exists.
    /// </summary>
    public AppEntity gdprEntity { get { return GetGroup(AppMatcher.Gdpr).GetSingleEntity(); } }
    public GdprComponent gdpr { get { return gdprEntity.gdpr; } }
    public bool hasGdpr { get { return gdprEntity != null; } }

    /// <summary>
    /// Fails rather than overwriting when a Gdpr entity already exists; Replace is the path that
    /// tolerates either state.
    /// </summary>
    public AppEntity SetGdpr(GdprConsent newValue) {
        if (hasGdpr) {
            throw new Entitas.EntitasException("Could not set Gdpr!\n" + this + " already has an entity with GdprComponent!",
                "You should check if the context already has a gdprEntity before setting it or use context.ReplaceGdpr().");
        }
        var entity = CreateEntity();
        entity.AddGdpr(newValue);
        return entity;
    }

    public void ReplaceGdpr(GdprConsent newValue) {
        var entity = gdprEntity;
        if (entity == null) {
            entity = SetGdpr(newValue);
        } else {
            entity.ReplaceGdpr(newValue);
        }
    }

    public void RemoveGdpr() {
        gdprEntity.Destroy();
    }

    public AppEntity iapShopInitializedEntity { get { return GetGroup(AppMatcher.IapShopInitialized).GetSingleEntity(); } }

    /// <summary>
    /// IapShopInitialized uses the flag-entity pattern, so reading it costs a group lookup, not a
    /// field read.
    /// </summary>
    public bool isIapShopInitialized {
        get { return iapShopInitializedEntity != null; }
        set {
            var entity = iapShopInitializedEntity;
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isIapShopInitialized = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }

    /// <summary>
    /// Unique int counter kept on its own entity.
    /// </summary>
    public AppEntity interstitialsSeenEntity { get { return GetGroup(AppMatcher.InterstitialsSeen).GetSingleEntity(); } }
    /// <summary>
    /// Throws when the counter entity has not been created; hasInterstitialsSeen guards it.
    /// </summary>
    public InterstitialsSeenComponent interstitialsSeen { get { return interstitialsSeenEntity.interstitialsSeen; } }
    public bool hasInterstitialsSeen { get { return interstitialsSeenEntity != null; } }

    public AppEntity SetInterstitialsSeen(int newValue) {
        if (hasInterstitialsSeen) {
            throw new Entitas.EntitasException("Could not set InterstitialsSeen!\n" + this + " already has an entity with InterstitialsSeenComponent!",
                "You should check if the context already has a interstitialsSeenEntity before setting it or use context.ReplaceInterstitialsSeen().");
        }
        var entity = CreateEntity();
        entity.AddInterstitialsSeen(newValue);
        return entity;
    }

    /// <summary>
    /// Example: with no entity, ReplaceInterstitialsSeen(1) creates one holding 1; a later call
    /// with 2 replaces it on that same entity.
    /// </summary>
    public void ReplaceInterstitialsSeen(int newValue) {
        var entity = interstitialsSeenEntity;
        if (entity == null) {
            entity = SetInterstitialsSeen(newValue);
        } else {
            entity.ReplaceInterstitialsSeen(newValue);
        }
    }

    /// <summary>
    /// Requires an existing counter entity; afterwards hasInterstitialsSeen is false until Set or
    /// Replace runs again.
    /// </summary>
    public void RemoveInterstitialsSeen() {
        interstitialsSeenEntity.Destroy();
    }

    /// <summary>
    /// Unique string holder for Language, with the same set, replace and remove rules.
    /// </summary>
    public AppEntity languageEntity { get { return GetGroup(AppMatcher.Language).GetSingleEntity(); } }
    public LanguageComponent language { get { return languageEntity.language; } }
    public bool hasLanguage { get { return languageEntity != null; } }

    public AppEntity SetLanguage(string newValue) {
        if (hasLanguage) {
            throw new Entitas.EntitasException("Could not set Language!\n" + this + " already has an entity with LanguageComponent!",
                "You should check if the context already has a languageEntity before setting it or use context.ReplaceLanguage().");
        }
        var entity = CreateEntity();
        entity.AddLanguage(newValue);
        return entity;
    }

    /// <summary>
    /// Creates or updates the Language entity; only Set throws when one already exists.
    /// </summary>
    public void ReplaceLanguage(string newValue) {
        var entity = languageEntity;
        if (entity == null) {
            entity = SetLanguage(newValue);
        } else {
            entity.ReplaceLanguage(newValue);
        }
    }

    public void RemoveLanguage() {
        languageEntity.Destroy();
    }

    /// <summary>
    /// Unique DateTime holder, stored on its own entity separate from SessionStart.
    /// </summary>
    public AppEntity lastInterstitialEntity { get { return GetGroup(AppMatcher.LastInterstitial).GetSingleEntity(); } }
    public LastInterstitialComponent lastInterstitial { get { return lastInterstitialEntity.lastInterstitial; } }
    public bool hasLastInterstitial { get { return lastInterstitialEntity != null; } }

    public AppEntity SetLastInterstitial(System.DateTime newValue) {
        if (hasLastInterstitial) {
            throw new Entitas.EntitasException("Could not set LastInterstitial!\n" + this + " already has an entity with LastInterstitialComponent!",
                "You should check if the context already has a lastInterstitialEntity before setting it or use context.ReplaceLastInterstitial().");
        }
        var entity = CreateEntity();
        entity.AddLastInterstitial(newValue);
        return entity;
    }

    /// <summary>
    /// Replacing keeps the same entity, so anything holding lastInterstitialEntity still refers to
    /// the current holder after updates.
    /// </summary>
    public void ReplaceLastInterstitial(System.DateTime newValue) {
        var entity = lastInterstitialEntity;
        if (entity == null) {
            entity = SetLastInterstitial(newValue);
        } else {
            entity.ReplaceLastInterstitial(newValue);
        }
    }

    public void RemoveLastInterstitial() {
        lastInterstitialEntity.Destroy();
    }

    /// <summary>
    /// Localization object holder; the localization accessor dereferences the entity and throws
    /// when unset.
    /// </summary>
    public AppEntity localizationEntity { get { return GetGroup(AppMatcher.Localization).GetSingleEntity(); } }
    public LocalizationComponent localization { get { return localizationEntity.localization; } }
    public bool hasLocalization { get { return localizationEntity != null; } }

    public AppEntity SetLocalization(Localization newValue) {
        if (hasLocalization) {
            throw new Entitas.EntitasException("Could not set Localization!\n" + this + " already has an entity with LocalizationComponent!",
                "You should check if the context already has a localizationEntity before setting it or use context.ReplaceLocalization().");
        }
        var entity = CreateEntity();
        entity.AddLocalization(newValue);
        return entity;
    }

    public void ReplaceLocalization(Localization newValue) {
        var entity = localizationEntity;
        if (entity == null) {
            entity = SetLocalization(newValue);
        } else {
            // Swaps the Localization object on the existing entity instead of creating a second
            // holder, which Set would refuse.
            entity.ReplaceLocalization(newValue);
        }
    }

    public void RemoveLocalization() {
        localizationEntity.Destroy();
    }

    /// <summary>
    /// MainCameraView holder; the lookup throws if two entities carry MainCamera, which Set
    /// prevents by refusing a second one.
    /// </summary>
    public AppEntity mainCameraEntity { get { return GetGroup(AppMatcher.MainCamera).GetSingleEntity(); } }
    public MainCameraComponent mainCamera { get { return mainCameraEntity.mainCamera; } }
    public bool hasMainCamera { get { return mainCameraEntity != null; } }

    public AppEntity SetMainCamera(MainCameraView newValue) {
        if (hasMainCamera) {
            throw new Entitas.EntitasException("Could not set MainCamera!\n" + this + " already has an entity with MainCameraComponent!",
                "You should check if the context already has a mainCameraEntity before setting it or use context.ReplaceMainCamera().");
        }
        var entity = CreateEntity();
        entity.AddMainCamera(newValue);
        return entity;
    }

    /// <summary>
    /// Use this instead of Set when a camera may already be registered.
    /// </summary>
    public void ReplaceMainCamera(MainCameraView newValue) {
        var entity = mainCameraEntity;
        if (entity == null) {
            entity = SetMainCamera(newValue);
        } else {
            entity.ReplaceMainCamera(newValue);
        }
    }

    /// <summary>
    /// Destroys the camera holder; with none registered this dereferences null.
    /// </summary>
    public void RemoveMainCamera() {
        mainCameraEntity.Destroy();
    }

    /// <summary>
    /// Holds a DesperateDevs threading Dispatcher, with the same set, replace and remove rules as
    /// the other unique components.
    /// </summary>
    public AppEntity mainThreadDispatcherEntity { get { return GetGroup(AppMatcher.MainThreadDispatcher).GetSingleEntity(); } }
    public MainThreadDispatcherComponent mainThreadDispatcher { get { return mainThreadDispatcherEntity.mainThreadDispatcher; } }
    public bool hasMainThreadDispatcher { get { return mainThreadDispatcherEntity != null; } }

    public AppEntity SetMainThreadDispatcher(DesperateDevs.Threading.Dispatcher newValue) {
        if (hasMainThreadDispatcher) {
            throw new Entitas.EntitasException("Could not set MainThreadDispatcher!\n" + this + " already has an entity with MainThreadDispatcherComponent!",
                "You should check if the context already has a mainThreadDispatcherEntity before setting it or use context.ReplaceMainThreadDispatcher().");
        }
        var entity = CreateEntity();
        entity.AddMainThreadDispatcher(newValue);
        return entity;
    }

    public void ReplaceMainThreadDispatcher(DesperateDevs.Threading.Dispatcher newValue) {
        // Either registers the dispatcher for the first time or swaps it on the existing entity.
        var entity = mainThreadDispatcherEntity;
        if (entity == null) {
            entity = SetMainThreadDispatcher(newValue);
        } else {
            entity.ReplaceMainThreadDispatcher(newValue);
        }
    }

    /// <summary>
    /// Destroys the dispatcher entity; requires hasMainThreadDispatcher.
    /// </summary>
    public void RemoveMainThreadDispatcher() {
        mainThreadDispatcherEntity.Destroy();
    }

    /// <summary>
    /// Holds a list of game-context entities inside the app context.
    /// </summary>
    public AppEntity modalStackEntity { get { return GetGroup(AppMatcher.ModalStack).GetSingleEntity(); } }
    public ModalStackComponent modalStack { get { return modalStackEntity.modalStack; } }
    public bool hasModalStack { get { return modalStackEntity != null; } }

    public AppEntity SetModalStack(System.Collections.Generic.List<GameEntity> newValue) {
        if (hasModalStack) {
            throw new Entitas.EntitasException("Could not set ModalStack!\n" + this + " already has an entity with ModalStackComponent!",
                "You should check if the context already has a modalStackEntity before setting it or use context.ReplaceModalStack().");
        }
        var entity = CreateEntity();
        entity.AddModalStack(newValue);
        return entity;
    }

    /// <summary>
    /// The list is handed to the entity's Replace method; changing a list in place afterwards makes
    /// no Replace call, so it raises no ModalStack component events.
    /// </summary>
    public void ReplaceModalStack(System.Collections.Generic.List<GameEntity> newValue) {
        var entity = modalStackEntity;
        if (entity == null) {
            entity = SetModalStack(newValue);
        } else {
            entity.ReplaceModalStack(newValue);
        }
    }

    public void RemoveModalStack() {
        modalStackEntity.Destroy();
    }

    /// <summary>
    /// Purchasing: true is represented by one flag entity, false by none, and a single group lookup
    /// decides which.
    /// </summary>
    public AppEntity purchasingEntity { get { return GetGroup(AppMatcher.Purchasing).GetSingleEntity(); } }

    public bool isPurchasing {
        get { return purchasingEntity != null; }
        set {
            var entity = purchasingEntity;
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isPurchasing = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }

    /// <summary>
    /// RewardedVideoAvailable toggle with the same create-or-destroy behaviour.
    /// </summary>
    public AppEntity rewardedVideoAvailableEntity { get { return GetGroup(AppMatcher.RewardedVideoAvailable).GetSingleEntity(); } }

    public bool isRewardedVideoAvailable {
        get { return rewardedVideoAvailableEntity != null; }
        set {
            var entity = rewardedVideoAvailableEntity;
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isRewardedVideoAvailable = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }

    /// <summary>
    /// Unique four-int component whose parameters go in the order top, bottom, left, right.
    /// </summary>
    public AppEntity safeAreaEntity { get { return GetGroup(AppMatcher.SafeArea).GetSingleEntity(); } }
    /// <summary>
    /// Throws without a SafeArea entity, so check hasSafeArea before reading it.
    /// </summary>
    public SafeAreaComponent safeArea { get { return safeAreaEntity.safeArea; } }
    public bool hasSafeArea { get { return safeAreaEntity != null; } }

    public AppEntity SetSafeArea(int newTop, int newBottom, int newLeft, int newRight) {
        if (hasSafeArea) {
            throw new Entitas.EntitasException("Could not set SafeArea!\n" + this + " already has an entity with SafeAreaComponent!",
                "You should check if the context already has a safeAreaEntity before setting it or use context.ReplaceSafeArea().");
        }
        var entity = CreateEntity();
        entity.AddSafeArea(newTop, newBottom, newLeft, newRight);
        return entity;
    }

    /// <summary>
    /// Example: ReplaceSafeArea(44, 34, 0, 0) with no entity creates one with top 44 and bottom 34;
    /// a second call with other values replaces all four fields at once.
    /// </summary>
    public void ReplaceSafeArea(int newTop, int newBottom, int newLeft, int newRight) {
        var entity = safeAreaEntity;
        if (entity == null) {
            entity = SetSafeArea(newTop, newBottom, newLeft, newRight);
        } else {
            entity.ReplaceSafeArea(newTop, newBottom, newLeft, newRight);
        }
    }

    /// <summary>
    /// Destroys the SafeArea entity; requires hasSafeArea.
    /// </summary>
    public void RemoveSafeArea() {
        safeAreaEntity.Destroy();
    }

    /// <summary>
    /// SessionStart DateTime holder with the usual unique-component accessors.
    /// </summary>
    public AppEntity sessionStartEntity { get { return GetGroup(AppMatcher.SessionStart).GetSingleEntity(); } }
    public SessionStartComponent sessionStart { get { return sessionStartEntity.sessionStart; } }
    public bool hasSessionStart { get { return sessionStartEntity != null; } }

    public AppEntity SetSessionStart(System.DateTime newValue) {
        if (hasSessionStart) {
            throw new Entitas.EntitasException("Could not set SessionStart!\n" + this + " already has an entity with SessionStartComponent!",
                "You should check if the context already has a sessionStartEntity before setting it or use context.ReplaceSessionStart().");
        }
        var entity = CreateEntity();
        entity.AddSessionStart(newValue);
        return entity;
    }

    public void ReplaceSessionStart(System.DateTime newValue) {
        var entity = sessionStartEntity;
        if (entity == null) {
            entity = SetSessionStart(newValue);
        } else {
            // Updates the start time on the existing entity rather than creating another.
            entity.ReplaceSessionStart(newValue);
        }
    }

    public void RemoveSessionStart() {
        // Requires hasSessionStart; destroys the holder entity.
        sessionStartEntity.Destroy();
    }

    public AppEntity showingAdEntity { get { return GetGroup(AppMatcher.ShowingAd).GetSingleEntity(); } }

    public bool isShowingAd {
        get { return showingAdEntity != null; }
        set {
            var entity = showingAdEntity;
            // Setting true when an entity already exists leaves it untouched.
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isShowingAd = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }

    /// <summary>
    /// Unique int holder for SkippedInterstitial, kept on an entity separate from
    /// InterstitialsSeen.
    /// </summary>
    public AppEntity skippedInterstitialEntity { get { return GetGroup(AppMatcher.SkippedInterstitial).GetSingleEntity(); } }
    public SkippedInterstitialComponent skippedInterstitial { get { return skippedInterstitialEntity.skippedInterstitial; } }
    public bool hasSkippedInterstitial { get { return skippedInterstitialEntity != null; } }

    public AppEntity SetSkippedInterstitial(int newValue) {
        if (hasSkippedInterstitial) {
            throw new Entitas.EntitasException("Could not set SkippedInterstitial!\n" + this + " already has an entity with SkippedInterstitialComponent!",
                "You should check if the context already has a skippedInterstitialEntity before setting it or use context.ReplaceSkippedInterstitial().");
        }
        var entity = CreateEntity();
        entity.AddSkippedInterstitial(newValue);
        return entity;
    }

    /// <summary>
    /// Creates the counter on first use and replaces it afterwards.
    /// </summary>
    public void ReplaceSkippedInterstitial(int newValue) {
        var entity = skippedInterstitialEntity;
        if (entity == null) {
            entity = SetSkippedInterstitial(newValue);
        } else {
            entity.ReplaceSkippedInterstitial(newValue);
        }
    }

    public void RemoveSkippedInterstitial() {
        // Destroys the SkippedInterstitial entity; requires hasSkippedInterstitial.
        skippedInterstitialEntity.Destroy();
    }

    public AppEntity userAffectedByGdprEntity { get { return GetGroup(AppMatcher.UserAffectedByGdpr).GetSingleEntity(); } }

    /// <summary>
    /// UserAffectedByGdpr is a pure flag, distinct from the Gdpr consent value: only its presence
    /// is recorded.
    /// </summary>
    public bool isUserAffectedByGdpr {
        get { return userAffectedByGdprEntity != null; }
        set {
            var entity = userAffectedByGdprEntity;
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isUserAffectedByGdpr = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }

    /// <summary>
    /// VibrationEnabled flag entity; toggling it through isVibrationEnabled drives the Added and
    /// Removed collectors of the two vibration event systems.
    /// </summary>
    public AppEntity vibrationEnabledEntity { get { return GetGroup(AppMatcher.VibrationEnabled).GetSingleEntity(); } }

    public bool isVibrationEnabled {
        get { return vibrationEnabledEntity != null; }
        set {
            var entity = vibrationEnabledEntity;
            if (value != (entity != null)) {
                if (value) {
                    // Creating the entity with the flag fires the Added event; the false branch
                    // destroys it, which removes the flag and fires Removed.
                    CreateEntity().isVibrationEnabled = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }

    /// <summary>
    /// Sizes every entity for AppComponentsLookup.TotalComponents components and starts creation
    /// indexes at 0. It names the context App, with its component names and types for messages and
    /// debugging, uses SafeAERC so that each retain is tracked by owner, and builds entities
    /// through the AppEntity factory.
    /// </summary>
    public AppContext()
        : base(
            AppComponentsLookup.TotalComponents,
            0,
            new Entitas.ContextInfo(
                "App",
                AppComponentsLookup.componentNames,
                AppComponentsLookup.componentTypes
            ),
            (entity) => new Entitas.SafeAERC(entity),
            () => new AppEntity()
        ) {
    }
}
