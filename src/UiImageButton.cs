/*
 * Passes pointer clicks on an image to the registered click delegates and keeps the image colour
 * in step with the enabled state. While the behaviour is enabled, it subscribes to the sibling
 * UiElement's own-enable, parent-enable and theme events, and each of them recolours the image
 * through UpdateState. The theme is read lazily from the shared config context and cached until
 * the behaviour is disabled or a theme change supplies a new one. IsEnabled forwards to the
 * UiElement, so the button keeps no enabled flag of its own.
 */
using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// Themed image-only button; its click listeners fire only while the behaviour is enabled and its
/// UiElement is enabled up the hierarchy.
/// </summary>
[RequireComponent(typeof(UiElement))]
public class UiImageButton : MonoBehaviour, IPointerClickHandler, IEnableable, IThemeable
{
    public UiImage Image;

    [SerializeField] private bool _isThemeable = true;

    private UiImageButtonClickDelegate _onClick;
    private UiElement _uiElement;
    private IThemeConfig _themeConfig;

    public void OnPointerClick(PointerEventData eventData)
    {
        // As with Unity's event system, a disabled behaviour receives no click.
        if (enabled && UiElement.IsEnabledInHierarchy(UiElement))
        {
            _onClick?.Invoke(this);
        }
    }

    public void AddClickListener(UiImageButtonClickDelegate onClick)
    {
        _onClick += onClick;
    }

    public void RemoveClickListener(UiImageButtonClickDelegate onClick)
    {
        _onClick -= onClick;
    }

    private void UpdateState()
    {
        if (IsThemeable)
        {
            // With theming off, the image keeps whatever colour it has. Setting IsThemeable does
            // not recolour anything until the next enable or event.
            Image.Color = UiElement.IsEnabledInHierarchy(UiElement) ? Theme.ImageButtonColor : Theme.ImageButtonDisabledColor;
        }
    }

    public UiElement UiElement { get => _uiElement ?? (_uiElement = GetComponent<UiElement>()); }
    public bool IsEnabled { get => UiElement.IsEnabled; set => UiElement.IsEnabled = value; }
    public bool IsThemeable { get => _isThemeable; set => _isThemeable = value; }
    private IThemeConfig Theme => _themeConfig ?? (_themeConfig = Contexts.sharedInstance.config.theme);

    public delegate void UiImageButtonClickDelegate(UiImageButton button);

    private void OnEnable()
    {
        UiElement.OnEnabledChanged += OnEnabledChanged;
        UiElement.OnParentEnabledChanged += OnEnabledChanged;
        UiElement.OnThemeChanged += OnThemeChanged;
        UpdateState();
    }

    private void OnDisable()
    {
        UiElement.OnEnabledChanged -= OnEnabledChanged;
        UiElement.OnParentEnabledChanged -= OnEnabledChanged;
        UiElement.OnThemeChanged -= OnThemeChanged;
        // Clearing the cache makes the next OnEnable read the config again, so a theme changed
        // while the button was disabled is picked up.
        _themeConfig = null;
    }

    private void OnEnabledChanged(UiElement uiElement, bool isEnabled)
    {
        UpdateState();
    }

    private void OnThemeChanged(IThemeConfig themeConfig)
    {
        _themeConfig = themeConfig;
        UpdateState();
    }
}
