/*
 * Bridges Unity's lifecycle to one AppController. Awake builds it from the inspector-assigned
 * configs, views and audio source. Start calls Initialize, each Update calls Execute, pause and
 * resume call Pause and Resume, and quitting calls TearDown. The controller exists only after
 * Awake, so every later callback relies on Awake having run.
 */
using System;
using System.Threading;
using System.Timers;
using UnityEngine;
using DesperateDevs.Logging;

public class AppControllerBehaviour : MonoBehaviour
{
    public ScriptableSceneConfig SceneConfig;
    public ScriptableAppConfig AppConfig;
    public ScriptableGameConfig GameConfig;
    public ScriptableViewConfig ViewConfig;
    public ScriptableThemeConfig[] ThemeConfigs;
    public ScriptableServiceConfig ServiceConfig;

    public MainCameraView MainCamera;
    public UnityView AppCanvas;
    public AudioSource AudioSource;

    static readonly DesperateDevs.Logging.Logger _logger = fabl.GetLogger(typeof(AppControllerBehaviour).FullName);

    AppController _appController;

    void Awake()
    {
        Application.targetFrameRate = AppConfig.TargetFrameRate;

        // One System.Random feeds Unity's random state and both integer seeds passed to
        // AppController, so all three come from the same starting seed.
        var random = new System.Random(DateTime.UtcNow.Millisecond);

        UnityEngine.Random.InitState(random.Next());

        _appController = new AppController(
            Contexts.sharedInstance,
            SceneConfig,
            AppConfig,
            GameConfig,
            ViewConfig,
            ThemeConfigs,
            ServiceConfig,
            MainCamera,
            AppCanvas.GetComponent<IView>(),
            AudioSource,
            Thread.CurrentThread,
            random.Next(),
            random.Next(),
            new UnityTimeProvider()
        );
    }

    void Start()
    {
        _appController.Initialize();
    }

    void Update()
    {
        _appController.Execute();
    }

    void OnApplicationPause(bool pauseStatus)
    {
        if (pauseStatus)
        {
            _appController.Pause();
            // One extra Execute right after Pause processes the systems reacting to the pause now,
            // instead of on a later Update.
            _appController.Execute();
        }
        else
        {
            _appController.Resume();
        }
    }

    void OnApplicationQuit()
    {
        _appController.TearDown();
    }
}
