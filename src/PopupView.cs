/*
 * Base for popup views. Open fades the canvas group in while the popup scales up 10% and back.
 * Close fades out and shrinks the popup to 80%, then restores its scale and flags the linked
 * entity destroyed.
 */
using DG.Tweening;
using UnityEngine;

public abstract class PopupView : UnityView
{
    [SerializeField]
    private CanvasGroup _canvasGroup;
    [SerializeField]
    private Transform _popUpTransform;

    protected void Open()
    {
        _canvasGroup.alpha = 0;
        _canvasGroup.DOFade(1, .6f);

        _popUpTransform.localScale = Vector3.one;
        _popUpTransform.DOScale(Vector2.one * 1.1f, .1f)
            .OnStepComplete(() => { _popUpTransform.DOScale(Vector2.one, .2f); });
    }

    protected void Close()
    {
        _canvasGroup.DOFade(0, .2f);

        _popUpTransform.DOScale(Vector2.one * .8f, .2f).OnComplete(() =>
        {
            _popUpTransform.localScale = Vector3.one;
            // Destruction waits for the shrink to finish, so the closing animation stays visible.
            _linkedEntity.isDestroyed = true;
        });
    }
}
