using System.Threading;
using UnityEngine;

/// <summary>
/// Composition root: fills the contexts and the static services, then runs AppSystems. The game
/// systems join later, inside the view barrier (see GameControllerBehaviour).
/// </summary>
public class AppController
{
    readonly Contexts _contexts;
    readonly AppSystems _systems;

    /// <summary>
    /// The order matters: MaxAdProvider reads the service config and tracking in its constructor,
    /// and AppSystems is built last, once everything it reads is in place.
    /// </summary>
    public AppController(
        Contexts contexts,
        ScriptableSceneConfig sceneConfig,
        ScriptableAppConfig appConfig,
        ScriptableGameConfig gameConfig,
        ScriptableViewConfig viewConfig,
        ScriptableThemeConfig[] themeConfigs,
        ScriptableServiceConfig serviceConfig,
        MainCameraView mainCamera,
        IView appCanvas,
        AudioSource audioSource,
        Thread mainThread,
        int appRandomSeed,
        int viewRandomSeed,
        ITimeProvider timeProvider)
    {
        _contexts = contexts;

        // Every game entity gets a unique Id when it is created; StartLevelSystem reads it at once.
        contexts.game.OnEntityCreated += (context, e) =>
        {
            var entity = (GameEntity) e;
            entity.AddId(new Id(entity.creationIndex));
        };

        contexts.config.SetSceneConfig(sceneConfig);
        contexts.config.SetAppConfig(appConfig);
        contexts.config.SetGameConfig(gameConfig);
        contexts.config.SetViewConfig(viewConfig);
        contexts.config.SetServiceConfig(serviceConfig);

        // The theme config itself is set by ThemeUserDataSystem, which looks the themes up by id.
        foreach (var theme in themeConfigs)
        {
            contexts.app.CreateEntity().AddTheme(theme.Id, theme);
        }

        var canvas = contexts.game.CreateEntity();
        canvas.isAppCanvas = true;
        canvas.AddView(appCanvas);

        contexts.audio.SetAudioSource(audioSource);
        contexts.app.SetMainCamera(mainCamera);

        TimeService.Instance = new TimeService(timeProvider);
        RandomService.App = new RandomService(appRandomSeed);
        RandomService.View = new RandomService(viewRandomSeed);
        TapticFeedbackService.Instance = new TapticFeedbackService();
        LocaleService.Instance = new LocaleService();
        TrackingService.Instance = new TrackingService();
        LevelService.Instance = new LevelService();
        AdService.Instance = new AdService(contexts, new MaxAdProvider(contexts));

        contexts.app.isUserAffectedByGdpr =
            LocaleService.Instance.NeedsGdprConsent(LocaleService.Instance.CountryCode());

        _systems = new AppSystems(contexts, mainThread);
    }

    public void Initialize()
    {
        _systems.Initialize();
    }

    /// <summary>
    /// Cleanup runs after every frame so entities flagged as destroyed are removed at its end.
    /// </summary>
    public void Execute()
    {
        _systems.Execute();
        _systems.Cleanup();
    }

    public void Pause()
    {
        _contexts.app.isAppPaused = true;
    }

    public void Resume()
    {
        _contexts.app.isAppPaused = false;
    }

    public void TearDown()
    {
        _systems.TearDown();
    }
}
