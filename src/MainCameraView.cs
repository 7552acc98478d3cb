using UnityEngine;

/// <summary>
/// Registers for theme changes and applies the current theme once at start.
/// </summary>
[RequireComponent(typeof(Camera))]
public class MainCameraView : MonoBehaviour, IAnyThemeConfigListener
{
    Camera _cam;

    void Start()
    {
        _cam = GetComponent<Camera>();

        Contexts.sharedInstance.config.CreateEntity().AddAnyThemeConfigListener(this);
        OnAnyThemeConfig(null, Contexts.sharedInstance.config.theme);
    }

    public void OnAnyThemeConfig(ConfigEntity entity, IThemeConfig value)
    {
    }
}
