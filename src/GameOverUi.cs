/*
 * Game-over popup offering two choices. Continue plays a rewarded video and, on success, raises a
 * Continue input entity. Skip plays an interstitial and then raises a GiveUp input entity. Linking
 * to an entity opens the popup with a fade and a scale bounce. Closing animates out and then marks
 * the linked entity destroyed.
 */
using DG.Tweening;
using UnityEngine;

public class GameOverUi : UnityView
    {
        [SerializeField]
        private UiButton _continueButton;

        [SerializeField]
        private UiButton _skipButton;

        [SerializeField]
        private CanvasGroup _canvasGroup;

        [SerializeField]
        private Transform _popUpTransform;

        private void Awake()
        {
            _continueButton.AddClickListener(_ => OnContinueClicked());
            _skipButton.AddClickListener(_ => OnSkipClicked());
        }

        public override void Link(Contexts contexts, GameEntity entity)
        {
            base.Link(contexts, entity);
            Open();
        }

        private void OnContinueClicked()
        {
            // Only a successful rewarded video continues the level; the second callback sends the
            // player down the skip path instead.
            AdService.Instance.ShowRewardedVideo(
                "ContinueButton",
                success =>
                {
                    if (success)
                    {
                        _contexts.input
                            .CreateEntity()
                            .isContinue = true;

                        Close();
                    }
                },
                () => OnSkipClicked());
        }

        private void OnSkipClicked()
        {
            AdService.Instance.ShowInterstitial(
                "SkipButton",
                () =>
                {
                    _contexts.input
                        .CreateEntity()
                        .isGiveUp = true;

                    Close();
                });
        }

        private void Open()
        {
            // Buttons are re-enabled here because Close leaves them disabled.
            _skipButton.IsEnabled = _continueButton.IsEnabled = true;

            _canvasGroup.alpha = 0;
            _canvasGroup.DOFade(1, 0.6f);

            _popUpTransform.localScale = Vector3.one;
            // The popup first grows to 1.1 over 0.1s, then settles back to 1 over 0.2s.
            _popUpTransform.DOScale(Vector2.one * 1.1f, 0.1f)
                .OnStepComplete(() => _popUpTransform.DOScale(Vector2.one, 0.2f));
        }

        private void Close()
        {
            // The buttons are disabled at once, so further clicks during the 0.2s close animation
            // cannot raise a second Continue or GiveUp entity.
            _skipButton.IsEnabled = _continueButton.IsEnabled = false;
            _canvasGroup.DOFade(0, 0.2f);
            _popUpTransform.DOScale(Vector2.one*0.8f, 0.2f).OnComplete(() =>
            {
                _popUpTransform.localScale = Vector3.one;
                _linkedEntity.isDestroyed = true;
            } );
        }
    }
