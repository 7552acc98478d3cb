/*
 * Main menu view whose play button pulses in scale while the view is enabled. A click on that
 * button either queues a request in the input context to start level 0, when the game context has
 * no current level yet, or unpauses the level already loaded.
 */
using DG.Tweening;
using UnityEngine;
public class MainMenuView : UnityView
{
    [SerializeField] private UiImageButton _playButton;
    private Tween _playButtonTween;

    private void Awake()
    {
        _playButton.AddClickListener(_ => Play());
    }

    private void OnEnable()
    {
        _playButtonTween?.Kill();
        _playButton.transform.localScale = Vector3.one;
        // The old tween is killed and the scale reset first, so re-enabling never stacks pulses.
        // The yoyo then runs between scale 1 and 1.05, taking 0.6 s each way.
        _playButtonTween = _playButton.transform.DOScale(Vector3.one * 1.05f, 0.6f).SetLoops(-1, LoopType.Yoyo).Play();
    }

    private void Play()
    {
        if (!_contexts.game.hasCurrentLevel)
        {
            _contexts.input.CreateEntity().AddStartLevel(0);
        }
        else
        {
            _contexts.game.isPause = false;
        }
    }
}
