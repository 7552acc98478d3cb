/*
 * Shows the highscore in a label, optionally through the localized highscore format. Awake creates
 * a listener entity in the game context and OnDestroy removes it. OnEnable draws a highscore that
 * already exists, because the listener only fires on later changes.
 */
using Entitas;
using UnityEngine;

public class HighscoreView : MonoBehaviour, IAnyHighscoreListener
{
    [SerializeField]
    private UiLabel _highscoreText;
    [SerializeField]
    private bool _localized;
    private Contexts _contexts;
    private GameEntity _gameListener;

    private void Awake()
    {
        _contexts = Contexts.sharedInstance;
        _gameListener = _contexts.game.CreateEntity();
        _gameListener.AddAnyHighscoreListener(this);
    }

    private void OnDestroy()
    {
        _gameListener?.Destroy();
    }

    private void OnEnable()
    {
        if (_contexts.game.hasHighscore)
        {
            OnAnyHighscore(_contexts.game.highscoreEntity, _contexts.game.highscore.Value);
        }
    }

    public void OnAnyHighscore(GameEntity entity, int value)
    {
        // When localized, the number goes through the highscore format; otherwise the bare number
        // is shown.
        _highscoreText.Text = _localized ? _contexts.app.localization.value.ScoreHighscore(value.ToString()) : value.ToString();
    }
}
