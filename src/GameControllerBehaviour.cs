using UnityEngine;

/// <summary>
/// Game scene entry point: once the app is initialized it supplies the game configs, canvas and
/// scene root, and runs the game systems inside the app's view barrier.
/// </summary>
public class GameControllerBehaviour : MonoBehaviour
{
    public static GameControllerBehaviour Instance;

    public ScriptableLevelConfig LevelConfig;
    public ScriptableAudioConfig AudioConfig;
    public UnityView GameCanvas;
    public UnityView GameSceneRoot;

    bool _isInitialized;

    void Awake()
    {
        Instance = this;
    }

    /// <summary>
    /// The game canvas must exist before the systems initialize, because the main menu is created
    /// on it straight away. The systems are initialized by hand, since AppSystems already was.
    /// </summary>
    public void Initialize()
    {
        if (_isInitialized)
        {
            return;
        }

        _isInitialized = true;
        var contexts = Contexts.sharedInstance;
        contexts.config.SetLevelConfig(LevelConfig);
        contexts.config.SetAudioConfig(AudioConfig);

        var canvas = contexts.game.CreateEntity();
        canvas.isGameCanvas = true;
        canvas.AddView(GameCanvas);
        contexts.game.SetGameSceneRoot(GameSceneRoot);

        var systems = new MemoryCubeFeature(contexts);
        contexts.app.appSystemsViewBarrier.Value.Add(systems);
        systems.Initialize();

        contexts.app.isGameInitialized = true;
    }
}
