/*
 * Shows the running score through the localized score format. It listens via its own game entity,
 * created on Awake and destroyed with the view, and on enable it draws a score that already
 * exists.
 */
using Entitas;
using UnityEngine;

public class ScoreView : MonoBehaviour, IAnyScoreListener
{
    [SerializeField]
    private UiLabel _scoreText;
    private Contexts _contexts;
    private GameEntity _gameListener;

    private void Awake()
    {
        _contexts = Contexts.sharedInstance;
        _gameListener = _contexts.game.CreateEntity();
        _gameListener.AddAnyScoreListener(this);
    }

    private void OnDestroy()
    {
        _gameListener?.Destroy();
    }

    private void OnEnable()
    {
        if (_contexts.game.hasScore)
        {
            OnAnyScore(_contexts.game.scoreEntity, _contexts.game.score.Value);
        }
    }

    public void OnAnyScore(GameEntity entity, int value)
    {
        _scoreText.Text = _contexts.app.localization.value.ScoreScore(value.ToString());
    }
}
