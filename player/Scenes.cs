using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Builds what the game's two Unity scenes hold: scene 0 (the app) and scene 1 (the game, loaded
/// by the game's own preload system), and starts the app as the Unity player would.
/// </summary>
public static class Scenes
{
    public const int App = 0;
    public const int Game = 1;

    /// <summary>A fresh start: no objects, new contexts, scene 0 loading.</summary>
    public static void Start()
    {
        EngineHost.Reset();
        Contexts.sharedInstance = new Contexts();
        EngineHost.SetScene(App, BuildApp);
        EngineHost.SetScene(Game, BuildGame);
        SceneManager.LoadSceneAsync(App, LoadSceneMode.Additive);
    }

    /// <summary>
    /// The app controller is made first, so its Awake and Start run before those of the other
    /// objects, as the scene's script execution order has it.
    /// </summary>
    static void BuildApp()
    {
        var app = new GameObject("AppController").AddComponent<AppControllerBehaviour>();
        app.SceneConfig = Resources.Load<ScriptableSceneConfig>("Configs/Scene");
        app.AppConfig = Resources.Load<ScriptableAppConfig>("Configs/App");
        app.GameConfig = Resources.Load<ScriptableGameConfig>("Configs/Game");
        app.ViewConfig = Resources.Load<ScriptableViewConfig>("Configs/View");
        app.ThemeConfigs = new[] { Resources.Load<ScriptableThemeConfig>("Configs/ThemeDefault") };
        app.ServiceConfig = Resources.Load<ScriptableServiceConfig>("Configs/Service");
        app.MainCamera = new GameObject("MainCamera").AddComponent<MainCameraView>();
        app.MainCamera.transform.position = new Vector3(0, 10, -10);
        app.AppCanvas = new GameObject("AppCanvas", typeof(Canvas)).AddComponent<UnityView>();
        app.AudioSource = new GameObject("Audio").AddComponent<AudioSource>();
        new GameObject("AppSceneRoot").AddComponent<AppSceneRoot>();
        var eventSystem = new GameObject("EventSystem").AddComponent<EventSystem>();
        eventSystem.gameObject.AddComponent<EventSystemView>().EventSystem = eventSystem;
    }

    static void BuildGame()
    {
        var game = new GameObject("GameController").AddComponent<GameControllerBehaviour>();
        game.LevelConfig = Resources.Load<ScriptableLevelConfig>("Configs/Level");
        game.AudioConfig = Resources.Load<ScriptableAudioConfig>("Configs/Audio");
        game.GameCanvas = new GameObject("GameCanvas", typeof(Canvas), typeof(GraphicRaycaster), typeof(GameCanvasRoot)).AddComponent<UnityView>();
        game.GameSceneRoot = new GameObject("GameSceneRoot").AddComponent<UnityView>();
    }
}
