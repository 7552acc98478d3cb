/*
 * Themed button on a UiElement that reacts to pointer input only while IsEnabledInHierarchy holds.
 * Pointer down shows the style's down color and queues the style's sound as an audio entity.
 * Pointer up and enable changes restore the up or disabled look, and a click invokes the
 * registered listeners. Style data comes from the theme config through a cached map. The listeners
 * on the UiElement are attached in OnEnable and detached in OnDisable.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;

[RequireComponent(typeof(UiElement))]
public class UiButton : MonoBehaviour, IPointerDownHandler, IPointerUpHandler, IPointerClickHandler, IEnableable, IThemeable
{
    public UiLabel Label;
    public UiImage Image;
    public UiButtonStyle Style;

    [SerializeField] private bool _isThemeable = true;

    private UiButtonClickDelegate _onClick;
    private UiElement _uiElement;
    private IThemeConfig _themeConfig;
    private Dictionary<UiButtonStyle, UiButtonStyleContent> _styleContents;

    /// <summary>
    /// A style missing from this map makes StyleContents[Style] throw KeyNotFoundException.
    /// </summary>
    private Dictionary<UiButtonStyle, UiButtonStyleContent> MapStyles() => new Dictionary<UiButtonStyle, UiButtonStyleContent>()
    {
        { UiButtonStyle.Button, Theme.Button},
        { UiButtonStyle.Accent, Theme.AccentButton},
        { UiButtonStyle.Decline, Theme.DeclineButton},
        { UiButtonStyle.Subtle, Theme.SubtleButton}
    };

    public string Text { get => Label.Text; set => Label.Text = value; }

    private bool RespondsToInteraction => UiElement.IsEnabledInHierarchy(UiElement);

    public void OnPointerDown(PointerEventData eventData)
    {
        if (RespondsToInteraction)
        {
            if (IsThemeable)
            {
                UpdateButtonDown();
            }
            // The sound is queued even when IsThemeable is false, because only the visual update
            // is gated by it.
            Contexts.sharedInstance.audio.CreateEntity().AddAudio(StyleContents[Style].Sound);
        }
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        if (RespondsToInteraction)
        {
            if (IsThemeable)
            {
                UpdateButtonUp();
            }
        }
    }

    public void OnPointerClick(PointerEventData eventData)
    {
        if (RespondsToInteraction)
        {
            // Responsiveness is checked again at click time, so a button disabled between press
            // and click invokes nothing.
            _onClick?.Invoke(this);
        }
    }

    public void AddClickListener(UiButtonClickDelegate onClick)
    {
        _onClick += onClick;
    }

    public void RemoveClickListener(UiButtonClickDelegate onClick)
    {
        _onClick -= onClick;
    }

    /// <summary>
    /// Shows the up or disabled look from the hierarchy-aware state. The down look is only ever set
    /// by OnPointerDown.
    /// </summary>
    private void UpdateState()
    {
        if (IsThemeable)
        {
            if (UiElement.IsEnabledInHierarchy(UiElement))
            {
                UpdateButtonUp();
            }
            else
            {
                UpdateButtonDisabled();
            }
        }
    }

    private void UpdateButtonUp()
    {
        var styleContent = StyleContents[Style];
        Image.Sprite = styleContent.Sprite;
        Image.Color = styleContent.UpColor;
        Label.Style = styleContent.LabelStyle;
    }

    private void UpdateButtonDown()
    {
        var styleContent = StyleContents[Style];
        Image.Sprite = styleContent.Sprite;
        Image.Color = styleContent.DownColor;
        Label.Style = styleContent.LabelStyle;
    }

    private void UpdateButtonDisabled()
    {
        var styleContent = StyleContents[Style];
        Image.Sprite = styleContent.Sprite;
        Image.Color = styleContent.DisabledColor;
        Label.Style = styleContent.LabelStyle;
    }

    public UiElement UiElement { get => _uiElement ?? (_uiElement = GetComponent<UiElement>()); }
    public bool IsEnabled { get => UiElement.IsEnabled; set => UiElement.IsEnabled = value; }
    public bool IsThemeable { get => _isThemeable; set => _isThemeable = value; }
    /// <summary>
    /// Falls back to the config context's theme until OnThemeChanged supplies one.
    /// </summary>
    private IThemeConfig Theme => _themeConfig ?? (_themeConfig = Contexts.sharedInstance.config.theme);
    /// <summary>
    /// Built from the theme at first use, and again after a theme change or a disable.
    /// </summary>
    private Dictionary<UiButtonStyle, UiButtonStyleContent> StyleContents => _styleContents ?? (_styleContents = MapStyles());

    public string LocalizeTextKey { get => Label.LocalizeTextKey; set => Label.LocalizeTextKey = value; }

    public delegate void UiButtonClickDelegate(UiButton button);

    private void OnEnable()
    {
        AddEnableEventListeners();
        AddThemeEventListeners();
        // Runs after the listeners are attached, so the button shows the state current at enable
        // time.
        UpdateState();
    }

    private void OnDisable()
    {
        RemoveEnableEventListeners();
        RemoveThemeEventListeners();

        // Theme events are not received while disabled, so without this a theme change during that
        // time would leave stale colors.
        _themeConfig = null;
        _styleContents = null;
    }

    public void AddEnableEventListeners()
    {
        UiElement.OnEnabledChanged += OnEnabledChanged;
        UiElement.OnParentEnabledChanged += OnParentEnabledChanged;
    }

    public void RemoveEnableEventListeners()
    {
        UiElement.OnEnabledChanged -= OnEnabledChanged;
        UiElement.OnParentEnabledChanged -= OnParentEnabledChanged;
    }

    public void OnEnabledChanged(UiElement uiElement, bool value)
    {
        UpdateState();
    }

    /// <summary>
    /// A parent change can flip IsEnabledInHierarchy, which walks the ancestors, so the look is
    /// recomputed.
    /// </summary>
    public void OnParentEnabledChanged(UiElement uiElement, bool isEnabled)
    {
        UpdateState();
    }

    public void AddThemeEventListeners()
    {
        UiElement.OnThemeChanged += OnThemeChanged;
    }

    public void RemoveThemeEventListeners()
    {
        UiElement.OnThemeChanged -= OnThemeChanged;
    }

    public void OnThemeChanged(IThemeConfig themeConfig)
    {
        // Keeps the theme passed by the event rather than rereading the config context.
        _themeConfig = themeConfig;
        _styleContents = null;
        UpdateState();
    }
}
