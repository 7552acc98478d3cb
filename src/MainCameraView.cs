using UnityEngine;

/// <summary>
/// Registers for theme changes and applies the current theme once at start.
/// </summary>
[RequireComponent(typeof(Camera))]
public class MainCameraView : MonoBehaviour, IAnyThemeConfigListener, IAnyViewCenterListener
{
    Camera _cam;
    /// <summary>
    /// Orthographic size per unit of level diameter; 0.9 fits the level's diagonal across a
    /// portrait screen.
    /// </summary>
    [SerializeField] float _sizePerLevelDiameter = .9f;
    Vector3 _offset;

    void Start()
    {
        _cam = GetComponent<Camera>();
        // The camera keeps its placement in the scene relative to each level's centre.
        _offset = _cam.transform.position;

        Contexts.sharedInstance.config.CreateEntity().AddAnyThemeConfigListener(this);
        Contexts.sharedInstance.game.CreateEntity().AddAnyViewCenterListener(this);
        OnAnyThemeConfig(null, Contexts.sharedInstance.config.theme);
    }

    public void OnAnyThemeConfig(ConfigEntity entity, IThemeConfig value)
    {
    }

    /// <summary>
    /// Follows each new level's centre (view x to world x, view y to world z) and zooms to fit its
    /// diameter, so a level placed where the last one ended stays in view.
    /// </summary>
    public void OnAnyViewCenter(GameEntity entity, Vector2 value, float levelDiameter)
    {
        _cam.transform.position = _offset + new Vector3(value.x, 0, value.y);
        _cam.orthographicSize = levelDiameter * _sizePerLevelDiameter;
    }
}
