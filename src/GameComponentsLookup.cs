/// <summary>
/// Assigns every component of the game context a fixed integer slot and keeps two tables,
/// componentNames and componentTypes, whose positions match those slots. GameEntity passes these
/// constants to the Entitas entity for every get, add, replace and remove, and to GetComponentPool
/// when reusing flag instances. TotalComponents states how many slots exist. Position i in both
/// arrays must describe the component whose constant is i. Inserting or deleting a component
/// therefore means renumbering every later constant, editing both arrays at the same position and
/// adjusting the total; otherwise names and types drift out of line with the data they describe.
/// </summary>
public static class GameComponentsLookup {
    /// <summary>
    /// Slot numbers start at 0 and rise by one with no gaps up to Win = 67. Each value doubles as
    /// the index into componentNames and componentTypes, so AlreadyPickedLevels at 0 pairs with the
    /// first entry of each array.
    /// </summary>
    public const int AlreadyPickedLevels = 0;
    /// <summary>
    /// The Any...Listener slots occupy 1 through 14. Other listener slots sit right after the
    /// component they are named for, for example EmptyFieldListener at 20 directly after EmptyField
    /// at 19.
    /// </summary>
    public const int AnyCurrentLevelListener = 1;
    public const int AnyGameOverListener = 2;
    public const int AnyGameOverRemovedListener = 3;
    public const int AnyHighscoreListener = 4;
    public const int AnyLevelColorListener = 5;
    public const int AnyLevelScoreListener = 6;
    public const int AnyLoseListener = 7;
    public const int AnyPauseListener = 8;
    public const int AnyPauseRemovedListener = 9;
    public const int AnyProcessMoveListener = 10;
    public const int AnyScoreListener = 11;
    public const int AnyStartFieldListener = 12;
    public const int AnyViewCenterListener = 13;
    public const int AnyWinListener = 14;
    public const int AppCanvas = 15;
    public const int Asset = 16;
    public const int CurrentLevel = 17;
    public const int Destroyed = 18;
    public const int EmptyField = 19;
    public const int EmptyFieldListener = 20;
    public const int Field = 21;
    public const int FieldIndex = 22;
    public const int FieldShowDuration = 23;
    public const int FinishField = 24;
    public const int FinishFieldListener = 25;
    public const int GameCanvas = 26;
    public const int GameDestroyedListener = 27;
    public const int GameMenu = 28;
    public const int GameOver = 29;
    public const int GamePosition = 30;
    public const int GameSceneRoot = 31;
    public const int Highscore = 32;
    public const int Id = 33;
    public const int InitializeShopTimer = 34;
    public const int LevelColor = 35;
    public const int LevelScore = 36;
    public const int Lose = 37;
    public const int MainMenu = 38;
    public const int Modal = 39;
    public const int MoveableField = 40;
    public const int MoveableFieldListener = 41;
    public const int ObjectPool = 42;
    public const int Parent = 43;
    public const int PartOfLevel = 44;
    public const int Pause = 45;
    public const int Player = 46;
    public const int Pooled = 47;
    public const int Position3 = 48;
    public const int Position3Listener = 49;
    public const int ProcessMove = 50;
    public const int ProcessMoveListener = 51;
    public const int Score = 52;
    public const int ShowField = 53;
    public const int ShowFieldListener = 54;
    public const int StartField = 55;
    public const int StartFieldListener = 56;
    public const int Timer = 57;
    public const int TimerListener = 58;
    public const int TimerRemovedListener = 59;
    /// <summary>
    /// ViewCenter (63) comes before View (64), and both arrays repeat that same order. The lookups
    /// depend only on the constants and the arrays matching each other, not on any sorting rule.
    /// </summary>
    public const int TopModal = 60;
    public const int TopModalListener = 61;
    public const int TopModalRemovedListener = 62;
    public const int ViewCenter = 63;
    public const int View = 64;
    public const int ViewPosition = 65;
    public const int ViewPositionListener = 66;
    public const int Win = 67;

    /// <summary>
    /// Equals one more than the highest index (67 + 1 = 68) and the length of each array. Every
    /// constant GameEntity uses lies below it, and adding a component means raising it by one.
    /// </summary>
    public const int TotalComponents = 68;

    /// <summary>
    /// Each entry is the constant's own identifier. For example,
    /// componentNames[GameComponentsLookup.Score], that is componentNames[52], reads "Score". This
    /// array has to be edited in step with the constants above.
    /// </summary>
    public static readonly string[] componentNames = {
        "AlreadyPickedLevels",
        "AnyCurrentLevelListener",
        "AnyGameOverListener",
        "AnyGameOverRemovedListener",
        "AnyHighscoreListener",
        "AnyLevelColorListener",
        "AnyLevelScoreListener",
        "AnyLoseListener",
        "AnyPauseListener",
        "AnyPauseRemovedListener",
        "AnyProcessMoveListener",
        "AnyScoreListener",
        "AnyStartFieldListener",
        "AnyViewCenterListener",
        "AnyWinListener",
        "AppCanvas",
        "Asset",
        "CurrentLevel",
        "Destroyed",
        "EmptyField",
        "EmptyFieldListener",
        "Field",
        "FieldIndex",
        "FieldShowDuration",
        "FinishField",
        "FinishFieldListener",
        "GameCanvas",
        "GameDestroyedListener",
        "GameMenu",
        "GameOver",
        "GamePosition",
        "GameSceneRoot",
        "Highscore",
        "Id",
        "InitializeShopTimer",
        "LevelColor",
        "LevelScore",
        "Lose",
        "MainMenu",
        "Modal",
        "MoveableField",
        "MoveableFieldListener",
        "ObjectPool",
        "Parent",
        "PartOfLevel",
        "Pause",
        "Player",
        "Pooled",
        "Position3",
        "Position3Listener",
        "ProcessMove",
        "ProcessMoveListener",
        "Score",
        "ShowField",
        "ShowFieldListener",
        "StartField",
        "StartFieldListener",
        "Timer",
        "TimerListener",
        "TimerRemovedListener",
        "TopModal",
        "TopModalListener",
        "TopModalRemovedListener",
        "ViewCenter",
        "View",
        "ViewPosition",
        "ViewPositionListener",
        "Win"
    };

    /// <summary>
    /// Gives the runtime type for each slot in the same order, so componentTypes[52] is
    /// typeof(ScoreComponent), the same type GameEntity passes to CreateComponent for index 52.
    /// Keeping this table aligned means that an index, its name and its type all refer to one
    /// component.
    /// </summary>
    public static readonly System.Type[] componentTypes = {
        typeof(AlreadyPickedLevelsComponent),
        typeof(AnyCurrentLevelListenerComponent),
        typeof(AnyGameOverListenerComponent),
        typeof(AnyGameOverRemovedListenerComponent),
        typeof(AnyHighscoreListenerComponent),
        typeof(AnyLevelColorListenerComponent),
        typeof(AnyLevelScoreListenerComponent),
        typeof(AnyLoseListenerComponent),
        typeof(AnyPauseListenerComponent),
        typeof(AnyPauseRemovedListenerComponent),
        typeof(AnyProcessMoveListenerComponent),
        typeof(AnyScoreListenerComponent),
        typeof(AnyStartFieldListenerComponent),
        typeof(AnyViewCenterListenerComponent),
        typeof(AnyWinListenerComponent),
        typeof(AppCanvasComponent),
        typeof(AssetComponent),
        typeof(CurrentLevelComponent),
        typeof(DestroyedComponent),
        typeof(EmptyFieldComponent),
        typeof(EmptyFieldListenerComponent),
        typeof(FieldComponent),
        typeof(FieldIndexComponent),
        typeof(FieldShowDurationComponent),
        typeof(FinishFieldComponent),
        typeof(FinishFieldListenerComponent),
        typeof(GameCanvasComponent),
        typeof(GameDestroyedListenerComponent),
        typeof(GameMenuComponent),
        typeof(GameOverComponent),
        typeof(GamePositionComponent),
        typeof(GameSceneRootComponent),
        typeof(HighscoreComponent),
        typeof(IdComponent),
        typeof(InitializeShopTimerComponent),
        typeof(LevelColorComponent),
        typeof(LevelScoreComponent),
        typeof(LoseComponent),
        typeof(MainMenuComponent),
        typeof(ModalComponent),
        typeof(MoveableFieldComponent),
        typeof(MoveableFieldListenerComponent),
        typeof(ObjectPoolComponent),
        typeof(ParentComponent),
        typeof(PartOfLevelComponent),
        typeof(PauseComponent),
        typeof(PlayerComponent),
        typeof(PooledComponent),
        typeof(Position3Component),
        typeof(Position3ListenerComponent),
        typeof(ProcessMoveComponent),
        typeof(ProcessMoveListenerComponent),
        typeof(ScoreComponent),
        typeof(ShowFieldComponent),
        typeof(ShowFieldListenerComponent),
        typeof(StartFieldComponent),
        typeof(StartFieldListenerComponent),
        typeof(TimerComponent),
        typeof(TimerListenerComponent),
        typeof(TimerRemovedListenerComponent),
        typeof(TopModalComponent),
        typeof(TopModalListenerComponent),
        typeof(TopModalRemovedListenerComponent),
        typeof(ViewCenterComponent),
        typeof(ViewComponent),
        typeof(ViewPositionComponent),
        typeof(ViewPositionListenerComponent),
        typeof(WinComponent)
    };
}
