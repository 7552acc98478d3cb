/*
 * Button that queues a restart of the current level index. StartLevelSystem then reuses the same
 * layout and flips. A current level must exist when it is clicked.
 */
using UnityEngine;

public class RestartLevelButton : MonoBehaviour
    {
        [SerializeField]
        private UiImageButton _button;

        private Contexts _contexts;

        private void Awake()
        {
            _contexts = Contexts.sharedInstance;
            _button.AddClickListener(_ => RestartLevel());
            _button.enabled = false;
        }

        private void RestartLevel()
        {
            _contexts.input
                .CreateEntity()
                .AddStartLevel(_contexts.game.currentLevel.Index);
        }
    }
