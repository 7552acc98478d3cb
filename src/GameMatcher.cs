/// <summary>
/// Provides a cached, single-component Entitas matcher for every game component listed here, plus
/// helpers that build compound matchers. The first read of a property builds its matcher with AllOf
/// over one index from GameComponentsLookup. It attaches the shared componentNames table and stores
/// the result in a static field, so later reads return that same instance. Systems and groups that
/// look up one component repeatedly therefore get one object instead of a new matcher per lookup.
/// The four AllOf/AnyOf methods at the end forward to Entitas and build fresh, uncached compound
/// matchers, either from raw indices or from the cached properties.
/// </summary>
public sealed class GameMatcher {

    /// <summary>
    /// Backing cache for the property below. It stays null until that getter first runs, and no
    /// code in this class clears it afterwards, so the built matcher lives for the rest of the
    /// process.
    /// </summary>
    static Entitas.IMatcher<GameEntity> _matcherAlreadyPickedLevels;

    /// <summary>
    /// Matches entities that hold the AlreadyPickedLevels component, whatever else they hold. For
    /// example, an entity with AlreadyPickedLevels and Id passes, while one with only Id does not.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AlreadyPickedLevels {
        get {
            // The null test is the lazy-initialisation gate: the first read builds the matcher,
            // and later reads skip straight to the return. Nothing is built in a static
            // initialiser, so a matcher that is never read is never created.
            if (_matcherAlreadyPickedLevels == null) {
                // Entitas' AllOf returns the IAllOfMatcher interface. The cast to the concrete
                // Matcher is needed because componentNames lives on that class and is set in the
                // next step. With a single index, the condition reduces to "has this component".
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AlreadyPickedLevels);
                // The names table only affects how the matcher prints itself, showing component
                // names rather than bare indices. Filtering works the same with or without it.
                matcher.componentNames = GameComponentsLookup.componentNames;
                // The matcher is assigned to the cache last, after its names are set, so the
                // stored instance is already complete when later reads pick it up.
                _matcherAlreadyPickedLevels = matcher;
            }

            // Callers receive the shared instance rather than a new one, so two reads of this
            // property are equal by reference.
            return _matcherAlreadyPickedLevels;
        }
    }

    /// <summary>
    /// Same lazy cache scheme as the first field; it is filled once by the getter below and then
    /// reused.
    /// </summary>
    static Entitas.IMatcher<GameEntity> _matcherAnyCurrentLevelListener;

    /// <summary>
    /// Selects entities holding the AnyCurrentLevelListener index. This is a different index from
    /// CurrentLevel, so entities that carry only CurrentLevel are not matched here.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AnyCurrentLevelListener {
        get {
            if (_matcherAnyCurrentLevelListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AnyCurrentLevelListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAnyCurrentLevelListener = matcher;
            }

            return _matcherAnyCurrentLevelListener;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherAnyGameOverListener;

    /// <summary>
    /// Matches on the AnyGameOverListener index alone. Entities that carry
    /// AnyGameOverRemovedListener form a separate set unless they hold both components.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AnyGameOverListener {
        get {
            if (_matcherAnyGameOverListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AnyGameOverListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAnyGameOverListener = matcher;
            }

            return _matcherAnyGameOverListener;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherAnyGameOverRemovedListener;

    /// <summary>
    /// Its index differs from AnyGameOverListener's. To find an entity holding both, use
    /// AllOf(AnyGameOverListener, AnyGameOverRemovedListener) rather than either property alone.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AnyGameOverRemovedListener {
        get {
            if (_matcherAnyGameOverRemovedListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AnyGameOverRemovedListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAnyGameOverRemovedListener = matcher;
            }

            return _matcherAnyGameOverRemovedListener;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherAnyHighscoreListener;

    /// <summary>
    /// Covers entities carrying AnyHighscoreListener. It does not test for Highscore itself, which
    /// has its own matcher further down.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AnyHighscoreListener {
        get {
            if (_matcherAnyHighscoreListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AnyHighscoreListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAnyHighscoreListener = matcher;
            }

            return _matcherAnyHighscoreListener;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherAnyLevelColorListener;

    /// <summary>
    /// Accepts any entity with the AnyLevelColorListener component. Entities holding only
    /// LevelColor are outside this matcher.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AnyLevelColorListener {
        get {
            if (_matcherAnyLevelColorListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AnyLevelColorListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAnyLevelColorListener = matcher;
            }

            return _matcherAnyLevelColorListener;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherAnyLevelScoreListener;

    /// <summary>
    /// Built from the AnyLevelScoreListener index only. The LevelScore component is matched
    /// separately by the LevelScore property.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AnyLevelScoreListener {
        get {
            if (_matcherAnyLevelScoreListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AnyLevelScoreListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAnyLevelScoreListener = matcher;
            }

            return _matcherAnyLevelScoreListener;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherAnyLoseListener;

    /// <summary>
    /// Single-index matcher for AnyLoseListener. To accept entities with either this or
    /// AnyWinListener, pass both to AnyOf.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AnyLoseListener {
        get {
            if (_matcherAnyLoseListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AnyLoseListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAnyLoseListener = matcher;
            }

            return _matcherAnyLoseListener;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherAnyPauseListener;

    /// <summary>
    /// Requires AnyPauseListener. This is independent of AnyPauseRemovedListener, so an entity
    /// holding only the latter does not pass.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AnyPauseListener {
        get {
            if (_matcherAnyPauseListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AnyPauseListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAnyPauseListener = matcher;
            }

            return _matcherAnyPauseListener;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherAnyPauseRemovedListener;

    /// <summary>
    /// Matches AnyPauseRemovedListener holders. Combine it with AnyPauseListener through AllOf or
    /// AnyOf when both are needed.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AnyPauseRemovedListener {
        get {
            if (_matcherAnyPauseRemovedListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AnyPauseRemovedListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAnyPauseRemovedListener = matcher;
            }

            return _matcherAnyPauseRemovedListener;
        }
    }

    /// <summary>
    /// Tests for AnyProcessMoveListener only. ProcessMoveListener is a distinct index with its own
    /// matcher below, and the two are not interchangeable.
    /// </summary>
    static Entitas.IMatcher<GameEntity> _matcherAnyProcessMoveListener;

    public static Entitas.IMatcher<GameEntity> AnyProcessMoveListener {
        get {
            if (_matcherAnyProcessMoveListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AnyProcessMoveListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAnyProcessMoveListener = matcher;
            }

            return _matcherAnyProcessMoveListener;
        }
    }

    /// <summary>
    /// Matches entities carrying AnyScoreListener. The Score component has its own matcher further
    /// down.
    /// </summary>
    static Entitas.IMatcher<GameEntity> _matcherAnyScoreListener;

    public static Entitas.IMatcher<GameEntity> AnyScoreListener {
        get {
            if (_matcherAnyScoreListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AnyScoreListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAnyScoreListener = matcher;
            }

            return _matcherAnyScoreListener;
        }
    }

    /// <summary>
    /// Filters on AnyStartFieldListener. StartFieldListener and StartField each use their own index
    /// and property.
    /// </summary>
    static Entitas.IMatcher<GameEntity> _matcherAnyStartFieldListener;

    public static Entitas.IMatcher<GameEntity> AnyStartFieldListener {
        get {
            if (_matcherAnyStartFieldListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AnyStartFieldListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAnyStartFieldListener = matcher;
            }

            return _matcherAnyStartFieldListener;
        }
    }

    /// <summary>
    /// Accepts entities holding AnyViewCenterListener. This says nothing about ViewCenter, which is
    /// matched by the ViewCenter property.
    /// </summary>
    static Entitas.IMatcher<GameEntity> _matcherAnyViewCenterListener;

    public static Entitas.IMatcher<GameEntity> AnyViewCenterListener {
        get {
            if (_matcherAnyViewCenterListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AnyViewCenterListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAnyViewCenterListener = matcher;
            }

            return _matcherAnyViewCenterListener;
        }
    }

    /// <summary>
    /// Single-index matcher for AnyWinListener. The Win component itself is matched by the Win
    /// property at the end of this class.
    /// </summary>
    static Entitas.IMatcher<GameEntity> _matcherAnyWinListener;

    public static Entitas.IMatcher<GameEntity> AnyWinListener {
        get {
            if (_matcherAnyWinListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AnyWinListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAnyWinListener = matcher;
            }

            return _matcherAnyWinListener;
        }
    }

    /// <summary>
    /// Matches entities with the AppCanvas component. GameCanvas is a separate index, so an entity
    /// holding only GameCanvas is rejected.
    /// </summary>
    static Entitas.IMatcher<GameEntity> _matcherAppCanvas;

    public static Entitas.IMatcher<GameEntity> AppCanvas {
        get {
            if (_matcherAppCanvas == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AppCanvas);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAppCanvas = matcher;
            }

            return _matcherAppCanvas;
        }
    }

    /// <summary>
    /// Selects entities carrying the Asset component. An entity needing both Asset and View can be
    /// found with AllOf(Asset, View).
    /// </summary>
    static Entitas.IMatcher<GameEntity> _matcherAsset;

    public static Entitas.IMatcher<GameEntity> Asset {
        get {
            if (_matcherAsset == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Asset);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAsset = matcher;
            }

            return _matcherAsset;
        }
    }

    /// <summary>
    /// Matches holders of CurrentLevel. An entity with AnyCurrentLevelListener but without
    /// CurrentLevel does not pass.
    /// </summary>
    static Entitas.IMatcher<GameEntity> _matcherCurrentLevel;

    public static Entitas.IMatcher<GameEntity> CurrentLevel {
        get {
            if (_matcherCurrentLevel == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.CurrentLevel);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherCurrentLevel = matcher;
            }

            return _matcherCurrentLevel;
        }
    }

    /// <summary>
    /// Accepts entities carrying Destroyed. To exclude them from another query, chain
    /// NoneOf(GameComponentsLookup.Destroyed) onto a matcher from the helpers below.
    /// </summary>
    static Entitas.IMatcher<GameEntity> _matcherDestroyed;

    public static Entitas.IMatcher<GameEntity> Destroyed {
        get {
            if (_matcherDestroyed == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Destroyed);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherDestroyed = matcher;
            }

            return _matcherDestroyed;
        }
    }

    /// <summary>
    /// Matches entities with EmptyField. It does not require Field, so for entities holding both,
    /// use AllOf(Field, EmptyField).
    /// </summary>
    static Entitas.IMatcher<GameEntity> _matcherEmptyField;

    public static Entitas.IMatcher<GameEntity> EmptyField {
        get {
            if (_matcherEmptyField == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.EmptyField);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherEmptyField = matcher;
            }

            return _matcherEmptyField;
        }
    }

    /// <summary>
    /// Filters on EmptyFieldListener only. Entities carrying EmptyField without this listener are
    /// not included.
    /// </summary>
    static Entitas.IMatcher<GameEntity> _matcherEmptyFieldListener;

    public static Entitas.IMatcher<GameEntity> EmptyFieldListener {
        get {
            if (_matcherEmptyFieldListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.EmptyFieldListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherEmptyFieldListener = matcher;
            }

            return _matcherEmptyFieldListener;
        }
    }

    /// <summary>
    /// Matches any entity holding Field, whatever other components it carries; for example, Field
    /// with Position3 passes.
    /// </summary>
    static Entitas.IMatcher<GameEntity> _matcherField;

    public static Entitas.IMatcher<GameEntity> Field {
        get {
            if (_matcherField == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Field);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherField = matcher;
            }

            return _matcherField;
        }
    }

    /// <summary>
    /// Single-index matcher for FieldIndex. It is independent of Field, so entities holding
    /// FieldIndex without Field still match.
    /// </summary>
    static Entitas.IMatcher<GameEntity> _matcherFieldIndex;

    public static Entitas.IMatcher<GameEntity> FieldIndex {
        get {
            if (_matcherFieldIndex == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.FieldIndex);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherFieldIndex = matcher;
            }

            return _matcherFieldIndex;
        }
    }

    /// <summary>
    /// Accepts entities carrying FieldShowDuration, regardless of whether they also hold ShowField.
    /// </summary>
    static Entitas.IMatcher<GameEntity> _matcherFieldShowDuration;

    public static Entitas.IMatcher<GameEntity> FieldShowDuration {
        get {
            if (_matcherFieldShowDuration == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.FieldShowDuration);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherFieldShowDuration = matcher;
            }

            return _matcherFieldShowDuration;
        }
    }

    /// <summary>
    /// Matches holders of FinishField. StartField is a different index, so AnyOf(StartField,
    /// FinishField) is needed to select either kind.
    /// </summary>
    static Entitas.IMatcher<GameEntity> _matcherFinishField;

    public static Entitas.IMatcher<GameEntity> FinishField {
        get {
            if (_matcherFinishField == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.FinishField);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherFinishField = matcher;
            }

            return _matcherFinishField;
        }
    }

    /// <summary>
    /// Requires the FinishFieldListener component and does not check for FinishField.
    /// </summary>
    static Entitas.IMatcher<GameEntity> _matcherFinishFieldListener;

    public static Entitas.IMatcher<GameEntity> FinishFieldListener {
        get {
            if (_matcherFinishFieldListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.FinishFieldListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherFinishFieldListener = matcher;
            }

            return _matcherFinishFieldListener;
        }
    }

    /// <summary>
    /// Matches entities with GameCanvas only. AppCanvas holders fall outside this matcher unless
    /// they carry both components.
    /// </summary>
    static Entitas.IMatcher<GameEntity> _matcherGameCanvas;

    public static Entitas.IMatcher<GameEntity> GameCanvas {
        get {
            if (_matcherGameCanvas == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.GameCanvas);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherGameCanvas = matcher;
            }

            return _matcherGameCanvas;
        }
    }

    /// <summary>
    /// Filters on GameDestroyedListener. This index is separate from Destroyed, so an entity with
    /// only Destroyed does not pass.
    /// </summary>
    static Entitas.IMatcher<GameEntity> _matcherGameDestroyedListener;

    public static Entitas.IMatcher<GameEntity> GameDestroyedListener {
        get {
            if (_matcherGameDestroyedListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.GameDestroyedListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherGameDestroyedListener = matcher;
            }

            return _matcherGameDestroyedListener;
        }
    }

    /// <summary>
    /// Selects entities holding GameMenu. MainMenu is matched separately.
    /// </summary>
    static Entitas.IMatcher<GameEntity> _matcherGameMenu;

    public static Entitas.IMatcher<GameEntity> GameMenu {
        get {
            if (_matcherGameMenu == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.GameMenu);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherGameMenu = matcher;
            }

            return _matcherGameMenu;
        }
    }

    /// <summary>
    /// Matches holders of GameOver. The two listener matchers above cover the AnyGameOver listener
    /// components, not this one.
    /// </summary>
    static Entitas.IMatcher<GameEntity> _matcherGameOver;

    public static Entitas.IMatcher<GameEntity> GameOver {
        get {
            if (_matcherGameOver == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.GameOver);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherGameOver = matcher;
            }

            return _matcherGameOver;
        }
    }

    /// <summary>
    /// Accepts entities with GamePosition. Position3 and ViewPosition are distinct indices with
    /// their own matchers.
    /// </summary>
    static Entitas.IMatcher<GameEntity> _matcherGamePosition;

    public static Entitas.IMatcher<GameEntity> GamePosition {
        get {
            if (_matcherGamePosition == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.GamePosition);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherGamePosition = matcher;
            }

            return _matcherGamePosition;
        }
    }

    /// <summary>
    /// Single-index matcher for GameSceneRoot.
    /// </summary>
    static Entitas.IMatcher<GameEntity> _matcherGameSceneRoot;

    public static Entitas.IMatcher<GameEntity> GameSceneRoot {
        get {
            if (_matcherGameSceneRoot == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.GameSceneRoot);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherGameSceneRoot = matcher;
            }

            return _matcherGameSceneRoot;
        }
    }

    /// <summary>
    /// Matches entities carrying Highscore. Score and LevelScore each have separate matchers, so
    /// use AnyOf to select any of the three.
    /// </summary>
    static Entitas.IMatcher<GameEntity> _matcherHighscore;

    public static Entitas.IMatcher<GameEntity> Highscore {
        get {
            if (_matcherHighscore == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Highscore);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherHighscore = matcher;
            }

            return _matcherHighscore;
        }
    }

    /// <summary>
    /// Selects entities holding Id, whatever their other components.
    /// </summary>
    static Entitas.IMatcher<GameEntity> _matcherId;

    public static Entitas.IMatcher<GameEntity> Id {
        get {
            if (_matcherId == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Id);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherId = matcher;
            }

            return _matcherId;
        }
    }

    /// <summary>
    /// Matches holders of InitializeShopTimer. It does not test for Timer, which has its own
    /// matcher below.
    /// </summary>
    static Entitas.IMatcher<GameEntity> _matcherInitializeShopTimer;

    public static Entitas.IMatcher<GameEntity> InitializeShopTimer {
        get {
            if (_matcherInitializeShopTimer == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.InitializeShopTimer);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherInitializeShopTimer = matcher;
            }

            return _matcherInitializeShopTimer;
        }
    }

    /// <summary>
    /// Accepts entities with LevelColor. Its listener form is AnyLevelColorListener above.
    /// </summary>
    static Entitas.IMatcher<GameEntity> _matcherLevelColor;

    public static Entitas.IMatcher<GameEntity> LevelColor {
        get {
            if (_matcherLevelColor == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.LevelColor);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherLevelColor = matcher;
            }

            return _matcherLevelColor;
        }
    }

    /// <summary>
    /// Matches entities holding LevelScore, independent of Score and Highscore.
    /// </summary>
    static Entitas.IMatcher<GameEntity> _matcherLevelScore;

    public static Entitas.IMatcher<GameEntity> LevelScore {
        get {
            if (_matcherLevelScore == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.LevelScore);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherLevelScore = matcher;
            }

            return _matcherLevelScore;
        }
    }

    /// <summary>
    /// Filters on Lose. AnyOf(Win, Lose) selects entities holding either outcome component.
    /// </summary>
    static Entitas.IMatcher<GameEntity> _matcherLose;

    public static Entitas.IMatcher<GameEntity> Lose {
        get {
            if (_matcherLose == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Lose);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherLose = matcher;
            }

            return _matcherLose;
        }
    }

    /// <summary>
    /// Selects MainMenu holders. GameMenu is a separate index and a separate matcher.
    /// </summary>
    static Entitas.IMatcher<GameEntity> _matcherMainMenu;

    public static Entitas.IMatcher<GameEntity> MainMenu {
        get {
            if (_matcherMainMenu == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.MainMenu);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherMainMenu = matcher;
            }

            return _matcherMainMenu;
        }
    }

    /// <summary>
    /// Matches any entity carrying Modal. TopModal is its own index, so AllOf(Modal, TopModal)
    /// narrows to entities holding both.
    /// </summary>
    static Entitas.IMatcher<GameEntity> _matcherModal;

    public static Entitas.IMatcher<GameEntity> Modal {
        get {
            if (_matcherModal == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Modal);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherModal = matcher;
            }

            return _matcherModal;
        }
    }

    /// <summary>
    /// Accepts entities with MoveableField. It does not require Field.
    /// </summary>
    static Entitas.IMatcher<GameEntity> _matcherMoveableField;

    public static Entitas.IMatcher<GameEntity> MoveableField {
        get {
            if (_matcherMoveableField == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.MoveableField);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherMoveableField = matcher;
            }

            return _matcherMoveableField;
        }
    }

    /// <summary>
    /// Matches holders of MoveableFieldListener, without checking for MoveableField.
    /// </summary>
    static Entitas.IMatcher<GameEntity> _matcherMoveableFieldListener;

    public static Entitas.IMatcher<GameEntity> MoveableFieldListener {
        get {
            if (_matcherMoveableFieldListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.MoveableFieldListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherMoveableFieldListener = matcher;
            }

            return _matcherMoveableFieldListener;
        }
    }

    /// <summary>
    /// Single-index matcher for ObjectPool. Pooled is a different component with its own property.
    /// </summary>
    static Entitas.IMatcher<GameEntity> _matcherObjectPool;

    public static Entitas.IMatcher<GameEntity> ObjectPool {
        get {
            if (_matcherObjectPool == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.ObjectPool);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherObjectPool = matcher;
            }

            return _matcherObjectPool;
        }
    }

    /// <summary>
    /// Selects entities holding Parent, whatever else they carry.
    /// </summary>
    static Entitas.IMatcher<GameEntity> _matcherParent;

    public static Entitas.IMatcher<GameEntity> Parent {
        get {
            if (_matcherParent == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Parent);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherParent = matcher;
            }

            return _matcherParent;
        }
    }

    /// <summary>
    /// Matches entities with PartOfLevel. A query for level entities that are not destroyed could
    /// chain NoneOf(Destroyed) onto AllOf(PartOfLevel).
    /// </summary>
    static Entitas.IMatcher<GameEntity> _matcherPartOfLevel;

    public static Entitas.IMatcher<GameEntity> PartOfLevel {
        get {
            if (_matcherPartOfLevel == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.PartOfLevel);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherPartOfLevel = matcher;
            }

            return _matcherPartOfLevel;
        }
    }

    /// <summary>
    /// Filters on Pause. The AnyPauseListener and AnyPauseRemovedListener matchers test other
    /// indices.
    /// </summary>
    static Entitas.IMatcher<GameEntity> _matcherPause;

    public static Entitas.IMatcher<GameEntity> Pause {
        get {
            if (_matcherPause == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Pause);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherPause = matcher;
            }

            return _matcherPause;
        }
    }

    /// <summary>
    /// Matches entities carrying Player.
    /// </summary>
    static Entitas.IMatcher<GameEntity> _matcherPlayer;

    public static Entitas.IMatcher<GameEntity> Player {
        get {
            if (_matcherPlayer == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Player);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherPlayer = matcher;
            }

            return _matcherPlayer;
        }
    }

    /// <summary>
    /// Accepts holders of Pooled. ObjectPool is matched separately.
    /// </summary>
    static Entitas.IMatcher<GameEntity> _matcherPooled;

    public static Entitas.IMatcher<GameEntity> Pooled {
        get {
            if (_matcherPooled == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Pooled);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherPooled = matcher;
            }

            return _matcherPooled;
        }
    }

    /// <summary>
    /// Selects entities with Position3. GamePosition and ViewPosition are different indices and are
    /// not included.
    /// </summary>
    static Entitas.IMatcher<GameEntity> _matcherPosition3;

    public static Entitas.IMatcher<GameEntity> Position3 {
        get {
            if (_matcherPosition3 == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Position3);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherPosition3 = matcher;
            }

            return _matcherPosition3;
        }
    }

    /// <summary>
    /// Matches holders of Position3Listener, without requiring Position3.
    /// </summary>
    static Entitas.IMatcher<GameEntity> _matcherPosition3Listener;

    public static Entitas.IMatcher<GameEntity> Position3Listener {
        get {
            if (_matcherPosition3Listener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Position3Listener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherPosition3Listener = matcher;
            }

            return _matcherPosition3Listener;
        }
    }

    /// <summary>
    /// Filters on ProcessMove. ProcessMoveListener and AnyProcessMoveListener are separate
    /// components.
    /// </summary>
    static Entitas.IMatcher<GameEntity> _matcherProcessMove;

    public static Entitas.IMatcher<GameEntity> ProcessMove {
        get {
            if (_matcherProcessMove == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.ProcessMove);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherProcessMove = matcher;
            }

            return _matcherProcessMove;
        }
    }

    /// <summary>
    /// Matches entities carrying ProcessMoveListener. Holders of AnyProcessMoveListener alone do
    /// not pass.
    /// </summary>
    static Entitas.IMatcher<GameEntity> _matcherProcessMoveListener;

    public static Entitas.IMatcher<GameEntity> ProcessMoveListener {
        get {
            if (_matcherProcessMoveListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.ProcessMoveListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherProcessMoveListener = matcher;
            }

            return _matcherProcessMoveListener;
        }
    }

    /// <summary>
    /// Selects entities with Score. Its listener counterpart is AnyScoreListener above.
    /// </summary>
    static Entitas.IMatcher<GameEntity> _matcherScore;

    public static Entitas.IMatcher<GameEntity> Score {
        get {
            if (_matcherScore == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Score);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherScore = matcher;
            }

            return _matcherScore;
        }
    }

    /// <summary>
    /// Matches holders of ShowField, independent of FieldShowDuration.
    /// </summary>
    static Entitas.IMatcher<GameEntity> _matcherShowField;

    public static Entitas.IMatcher<GameEntity> ShowField {
        get {
            if (_matcherShowField == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.ShowField);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherShowField = matcher;
            }

            return _matcherShowField;
        }
    }

    /// <summary>
    /// Requires ShowFieldListener only; ShowField itself is not checked.
    /// </summary>
    static Entitas.IMatcher<GameEntity> _matcherShowFieldListener;

    public static Entitas.IMatcher<GameEntity> ShowFieldListener {
        get {
            if (_matcherShowFieldListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.ShowFieldListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherShowFieldListener = matcher;
            }

            return _matcherShowFieldListener;
        }
    }

    /// <summary>
    /// Accepts entities with StartField, whether or not they also hold Field.
    /// </summary>
    static Entitas.IMatcher<GameEntity> _matcherStartField;

    public static Entitas.IMatcher<GameEntity> StartField {
        get {
            if (_matcherStartField == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.StartField);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherStartField = matcher;
            }

            return _matcherStartField;
        }
    }

    /// <summary>
    /// Matches StartFieldListener holders. AnyStartFieldListener is a distinct index.
    /// </summary>
    static Entitas.IMatcher<GameEntity> _matcherStartFieldListener;

    public static Entitas.IMatcher<GameEntity> StartFieldListener {
        get {
            if (_matcherStartFieldListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.StartFieldListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherStartFieldListener = matcher;
            }

            return _matcherStartFieldListener;
        }
    }

    /// <summary>
    /// Selects entities carrying Timer. The two listener matchers that follow test their own
    /// indices, not this one.
    /// </summary>
    static Entitas.IMatcher<GameEntity> _matcherTimer;

    public static Entitas.IMatcher<GameEntity> Timer {
        get {
            if (_matcherTimer == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Timer);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherTimer = matcher;
            }

            return _matcherTimer;
        }
    }

    /// <summary>
    /// Matches holders of TimerListener. Entities with only TimerRemovedListener are excluded.
    /// </summary>
    static Entitas.IMatcher<GameEntity> _matcherTimerListener;

    public static Entitas.IMatcher<GameEntity> TimerListener {
        get {
            if (_matcherTimerListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.TimerListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherTimerListener = matcher;
            }

            return _matcherTimerListener;
        }
    }

    /// <summary>
    /// Filters on TimerRemovedListener. Use AnyOf(TimerListener, TimerRemovedListener) to select
    /// entities with either.
    /// </summary>
    static Entitas.IMatcher<GameEntity> _matcherTimerRemovedListener;

    public static Entitas.IMatcher<GameEntity> TimerRemovedListener {
        get {
            if (_matcherTimerRemovedListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.TimerRemovedListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherTimerRemovedListener = matcher;
            }

            return _matcherTimerRemovedListener;
        }
    }

    /// <summary>
    /// Matches entities holding TopModal. It does not require Modal.
    /// </summary>
    static Entitas.IMatcher<GameEntity> _matcherTopModal;

    public static Entitas.IMatcher<GameEntity> TopModal {
        get {
            if (_matcherTopModal == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.TopModal);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherTopModal = matcher;
            }

            return _matcherTopModal;
        }
    }

    /// <summary>
    /// Accepts TopModalListener holders, without checking for TopModal.
    /// </summary>
    static Entitas.IMatcher<GameEntity> _matcherTopModalListener;

    public static Entitas.IMatcher<GameEntity> TopModalListener {
        get {
            if (_matcherTopModalListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.TopModalListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherTopModalListener = matcher;
            }

            return _matcherTopModalListener;
        }
    }

    /// <summary>
    /// Selects entities with TopModalRemovedListener, a different index from TopModalListener.
    /// </summary>
    static Entitas.IMatcher<GameEntity> _matcherTopModalRemovedListener;

    public static Entitas.IMatcher<GameEntity> TopModalRemovedListener {
        get {
            if (_matcherTopModalRemovedListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.TopModalRemovedListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherTopModalRemovedListener = matcher;
            }

            return _matcherTopModalRemovedListener;
        }
    }

    /// <summary>
    /// Matches holders of ViewCenter. AnyViewCenterListener is matched separately.
    /// </summary>
    static Entitas.IMatcher<GameEntity> _matcherViewCenter;

    public static Entitas.IMatcher<GameEntity> ViewCenter {
        get {
            if (_matcherViewCenter == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.ViewCenter);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherViewCenter = matcher;
            }

            return _matcherViewCenter;
        }
    }

    /// <summary>
    /// Single-index matcher for View. AllOf(View, Position3), for example, selects entities that
    /// have both.
    /// </summary>
    static Entitas.IMatcher<GameEntity> _matcherView;

    public static Entitas.IMatcher<GameEntity> View {
        get {
            if (_matcherView == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.View);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherView = matcher;
            }

            return _matcherView;
        }
    }

    /// <summary>
    /// Accepts entities carrying ViewPosition, independent of Position3 and GamePosition.
    /// </summary>
    static Entitas.IMatcher<GameEntity> _matcherViewPosition;

    public static Entitas.IMatcher<GameEntity> ViewPosition {
        get {
            if (_matcherViewPosition == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.ViewPosition);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherViewPosition = matcher;
            }

            return _matcherViewPosition;
        }
    }

    /// <summary>
    /// Matches holders of ViewPositionListener, without requiring ViewPosition.
    /// </summary>
    static Entitas.IMatcher<GameEntity> _matcherViewPositionListener;

    public static Entitas.IMatcher<GameEntity> ViewPositionListener {
        get {
            if (_matcherViewPositionListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.ViewPositionListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherViewPositionListener = matcher;
            }

            return _matcherViewPositionListener;
        }
    }

    /// <summary>
    /// Selects entities with Win. Entities holding only Lose or AnyWinListener do not pass.
    /// </summary>
    static Entitas.IMatcher<GameEntity> _matcherWin;

    public static Entitas.IMatcher<GameEntity> Win {
        get {
            if (_matcherWin == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Win);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherWin = matcher;
            }

            return _matcherWin;
        }
    }

    /// <summary>
    /// Thin wrapper over Entitas' AllOf for raw component indices.
    /// GameMatcher.AllOf(GameComponentsLookup.Field, GameComponentsLookup.View) accepts only
    /// entities holding both components. Unlike the properties above, each call returns a new,
    /// uncached matcher, and no componentNames are attached here.
    /// </summary>
    public static Entitas.IAllOfMatcher<GameEntity> AllOf(params int[] indices) {
        return Entitas.Matcher<GameEntity>.AllOf(indices);
    }

    /// <summary>
    /// Builds an all-of matcher from existing matchers by combining their component indices. For
    /// example, AllOf(GameMatcher.Field, GameMatcher.View) accepts an entity with Field, View and
    /// Id but rejects one with only Field. The returned IAllOfMatcher can be narrowed further with
    /// Entitas' AnyOf and NoneOf chaining.
    /// </summary>
    public static Entitas.IAllOfMatcher<GameEntity> AllOf(params Entitas.IMatcher<GameEntity>[] matchers) {
        return Entitas.Matcher<GameEntity>.AllOf(matchers);
    }

    /// <summary>
    /// Builds an any-of matcher from indices: an entity passes when it holds at least one of them.
    /// With the indices for Win and Lose, an entity with only Lose passes and one with neither
    /// fails.
    /// </summary>
    public static Entitas.IAnyOfMatcher<GameEntity> AnyOf(params int[] indices) {
        return Entitas.Matcher<GameEntity>.AnyOf(indices);
    }

    /// <summary>
    /// Matcher-based form of AnyOf. AnyOf(GameMatcher.Pause, GameMatcher.GameOver) selects entities
    /// holding either component or both. Like the other helpers here, it returns a new, uncached
    /// matcher that can be chained with NoneOf.
    /// </summary>
    public static Entitas.IAnyOfMatcher<GameEntity> AnyOf(params Entitas.IMatcher<GameEntity>[] matchers) {
        return Entitas.Matcher<GameEntity>.AnyOf(matchers);
    }
}
