/// <summary>
/// Groups a set of event systems under one Entitas Feature and hands each of them the same Contexts
/// instance. A Feature runs its systems in the order they were added. Where an event has a Removed
/// variant, that variant is added directly after its added-event system, so it runs next in each
/// pass.
/// </summary>
public sealed class AppEventSystems : Feature {

    public AppEventSystems(Contexts contexts) {
        Add(new AnyAdsDisabledEventSystem(contexts));
        Add(new AnyAdsDisabledRemovedEventSystem(contexts));
        Add(new AnyAppPausedEventSystem(contexts));
        Add(new AnyAppPausedRemovedEventSystem(contexts));
        Add(new AnyAsyncLoadingEventSystem(contexts));
        Add(new AnyAsyncLoadingRemovedEventSystem(contexts));
        Add(new AnyContinueWithGdprConsentEventSystem(contexts));
        Add(new AnyGameInitializedEventSystem(contexts));
        Add(new AnyIapShopInitializedEventSystem(contexts));
        Add(new AnyIapShopInitializedRemovedEventSystem(contexts));
        Add(new AnyLocalizationEventSystem(contexts));
        Add(new AnyProgressEventSystem(contexts));
        Add(new AnyRewardedVideoAvailableEventSystem(contexts));
        Add(new AnyRewardedVideoAvailableRemovedEventSystem(contexts));
        Add(new AnySafeAreaEventSystem(contexts));
        Add(new AnyVibrationEnabledEventSystem(contexts));
        Add(new AnyVibrationEnabledRemovedEventSystem(contexts));
        Add(new AnyAllScenesPreloadedEventSystem(contexts));
        Add(new AnyAllServicesInitializedEventSystem(contexts));
        Add(new AnyAppInitializedEventSystem(contexts));
        Add(new AppDestroyedEventSystem(contexts));
    }
}
