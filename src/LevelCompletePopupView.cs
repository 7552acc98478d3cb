/*
 * Level-complete popup whose button queues the next level index and then closes the popup.
 */
using UnityEngine;

public class LevelCompletePopupView : PopupView
    {
        [SerializeField]
        private UiButton _continueButton;

        public override void Link(Contexts contexts, GameEntity entity)
        {
            base.Link(contexts, entity);
            Open();
        }

        private void Awake()
        {
            _continueButton.AddClickListener(_ => Continue());
        }

        void Continue()
        {
            // Requires a current level to exist; the next index is not bounded here.
            _contexts.input
                .CreateEntity()
                .AddStartLevel(_contexts.game.currentLevel.Index + 1);
            
            Close();
        }
    }
