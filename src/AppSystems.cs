using System.Threading;

/// <summary>
/// Root feature; system order matters because each group relies on state set by the groups added
/// before it.
/// </summary>
public sealed class AppSystems : Feature
{
    public AppSystems(Contexts contexts, Thread mainThread)
    {
        // Initialization
        Add(new InitializeGameControllerSystem(contexts));
        Add(new LoggingSystem(contexts));
        Add(new LocalizationSystems(contexts));
        Add(new ThemeUserDataSystem(contexts));
        Add(new AppRatingUserDataSystem(contexts));
        Add(new AdsFeature(contexts));
        Add(new VibrationUserDataSystem(contexts));
        Add(new ModalSystems(contexts));
        Add(new GdprFeature(contexts));
        Add(new AsyncLoadingSystem(contexts));

        // Initialization that needs AppEntity persistency and implicitly AppInitialized event
        Add(new InitFacebookSystem(contexts));
        Add(new TrackingSystem(contexts));
        Add(new SessionFeature(contexts));
        // Gives background callbacks, such as the Facebook init callback, a way back onto the main
        // thread.
        Add(new QueueOnMainThreadSystem(contexts, mainThread));

        // Can only be executed after full initialization, aka. SessionInitialized
        Add(new AllServicesInitializedSystem(contexts));
        // AppInitializedSystem waits for both services and preloaded scenes, so it follows
        // SceneFeature.
        Add(new SceneFeature(contexts));

        // Can only be executed after all scenes are preloaded and services are initialized
        Add(new AppInitializedSystem(contexts));
        Add(new SafeAreaSystem(contexts));

        // Event Persistency and bookkeeping
        var viewBarrier = new Feature("ViewBarrier");
        // Stored on the app context so other code can add systems that run at this point in the
        // frame.
        contexts.app.SetAppSystemsViewBarrier(viewBarrier);
        Add(viewBarrier);

        // After initialization that can read / execute the game values
        Add(new AddViewFromResourcesSystem(contexts));

        // Misc
        Add(new TapticFeedbackSystem(contexts));

        // Before any other events, create the init entities
        Add(new AppEventSystems(contexts));
        // Event systems run after state changes so listeners see the final values of the frame.
        Add(new ConfigEventSystems(contexts));
        Add(new GameEventSystems(contexts));

        // After any event processing, cleanup the flagged entities
        Add(new AppCleanupSystems(contexts));
        Add(new GameCleanupSystems(contexts));
        Add(new InputCleanupSystems(contexts));

        // Audio
        Add(new AudioSystems(contexts));
        Add(new AudioEventSystems(contexts));
        Add(new AudioCleanupSystems(contexts));

        // Can be used to delay any events after initialization and state modification, e.g. after the ViewBarrier
        var afterEventsBarrier = new Feature("AfterEventsBarrier");
        // Systems added here run after every event and cleanup group in the same frame.
        contexts.app.SetAppSystemsAfterEventsBarrier(afterEventsBarrier);
        Add(afterEventsBarrier);
    }
}
