/*
 * Shows the current level number in a label. Awake registers a game-context listener entity for
 * every CurrentLevel addition and then hides the object. The label therefore updates through the
 * event. OnEnable also refreshes it from the current state, in case a level is already set when
 * the view is shown.
 */
using UnityEngine;

public class CurrentLevelView : MonoBehaviour, IAnyCurrentLevelListener
{
    [SerializeField]
    private UiLabel _levelText;
    private GameEntity _gameListener;
    private Contexts _contexts;

    private void Awake()
    {
        _contexts = Contexts.sharedInstance;
        _gameListener = _contexts.game.CreateEntity();
        _gameListener.AddAnyCurrentLevelListener(this);
        gameObject.SetActive(false);
    }

    private void OnDestroy()
    {
        // Destroying the listener entity stops callbacks into this destroyed view.
        _gameListener?.Destroy();
    }

    private void OnEnable()
    {
        if (_contexts.game.hasCurrentLevel)
        {
            OnAnyCurrentLevel(
                _contexts.game.currentLevelEntity,
                _contexts.game.currentLevel.Index,
                _contexts.game.currentLevel.ViewOffset,
                _contexts.game.currentLevel.Level,
                _contexts.game.currentLevel.FlippedX,
                _contexts.game.currentLevel.FlippedY);
        }
    }

    public void OnAnyCurrentLevel(GameEntity entity, int index, Vector2 viewOffset, Level level, bool flippedX,
        bool flippedY)
    {
        // Level indices are zero-based, so index 0 is shown as "1".
        _levelText.Text = _contexts.app.localization.value.GameMenuLevel((index+1).ToString());
    }
}
