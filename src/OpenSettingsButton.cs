/*
 * Wires its button so each click asks the contexts to create the settings screen canvas view.
 */
using Entitas;
using UnityEngine;

public class OpenSettingsButton : MonoBehaviour
{
    [SerializeField]
    private UiButton _button;
    
    private Contexts _contexts;

    private void Awake()
    {
        _contexts = Contexts.sharedInstance;
        _button.AddClickListener(_ => OpenSettingsMenu());
    }

    private void OpenSettingsMenu()
    {
        _contexts.CreateGameCanvasView("SettingsScreen", true);
    }
}
