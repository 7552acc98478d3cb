/*
 * Sets the game's pause flag on click; ToggleMainMenuSystem reacts to that flag by showing the
 * main menu.
 */
using Entitas;
using UnityEngine;

public class PauseButton : MonoBehaviour
{
    [SerializeField]
    private UiImageButton _button;
    
    private Contexts _contexts;

    private void Awake()
    {
        _button.AddClickListener(_ => { Pause(); });
    }

    private void Pause()
    {
        Contexts.sharedInstance.game.isPause = true;
    }
}
