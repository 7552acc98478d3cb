/*
 * Text label on a UiElement that applies a themed font, color and maximum font size for its style.
 * It fills its text from the app context's localization table by key. While active it holds an
 * app-context listener entity, so localization changes re-run Localize, and it follows the
 * UiElement's theme event. OnDisable releases both and drops the cached theme and style map, which
 * are rebuilt from the config context on next use.
 */
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
[RequireComponent(typeof(UiElement))]
public class UiLabel : MonoBehaviour, IThemeable, IAnyLocalizationListener
{
    public TextMeshProUGUI Label;
    public UiLabelStyle Style;
    
    [SerializeField] private bool _isThemeable = true;
    [SerializeField] private bool _isLocalizable = true;

    private UiElement _uiElement;

    /// <summary>
    /// Serialized but hidden in the inspector. Set it through LocalizeTextKey, which also
    /// re-localizes.
    /// </summary>
    [SerializeField]
    [HideInInspector]
    private string _localizeTextKey;
    private IThemeConfig _themeConfig;
    private Dictionary<UiLabelStyle, UiLabelStyleContent> _styleContents;
    private AppEntity _listener;

    private Dictionary<UiLabelStyle, UiLabelStyleContent> MapStyles() => new Dictionary<UiLabelStyle, UiLabelStyleContent>
    {
        { UiLabelStyle.Copy, Theme.Copy},
        { UiLabelStyle.Title, Theme.Title},
        { UiLabelStyle.PopupCopy, Theme.PopupCopy},
        { UiLabelStyle.PopupTitle, Theme.PopupTitle},
        { UiLabelStyle.GdprCopy, Theme.GdprCopy},
        { UiLabelStyle.GdprTitle, Theme.GdprTitle},
        { UiLabelStyle.ButtonText, Theme.ButtonText},
        { UiLabelStyle.AccentButtonText, Theme.AccentButtonText},
        { UiLabelStyle.DeclineButtonText, Theme.DeclineButtonText},
        { UiLabelStyle.SubtleButtonText, Theme.SubtleButtonText},
    };

    public string Text { get => Label.text; set => Label.text = value; }
    public Color Color { get => Label.color; set => Label.color = value; }

    /// <summary>
    /// Skipped when IsThemeable is false, leaving the label's own font, color and size.
    /// </summary>
    private void UpdateState()
    {
        if (IsThemeable)
        {
            var styleContent = StyleContents[Style];
            Label.font = styleContent.Font;
            Label.color = styleContent.Color;
            Label.fontSizeMax = styleContent.MaxSize;
        }
    }

    public UiElement UiElement { get => _uiElement ?? (_uiElement = GetComponent<UiElement>()); }

    public bool IsThemeable { get => _isThemeable; set => _isThemeable = value; }

    public bool IsLocalizable { get => _isLocalizable; set => _isLocalizable = value; }
    /// <summary>
    /// Setting the key replaces the text right away when a localization exists.
    /// </summary>
    public string LocalizeTextKey { get => _localizeTextKey; set { _localizeTextKey = value; Localize(); } }
    private IThemeConfig Theme => _themeConfig ?? (_themeConfig = Contexts.sharedInstance.config.theme);
    private Dictionary<UiLabelStyle, UiLabelStyleContent> StyleContents => _styleContents ?? (_styleContents = MapStyles());

    private void OnEnable()
    {
        AddThemeEventListeners();

        var contexts = Contexts.sharedInstance;
        _listener = contexts.app.CreateEntity();
        _listener.AddAnyLocalizationListener(this);

        // Both run on enable, so theme or localization changes made while the label was disabled
        // are picked up.
        UpdateState();
        Localize();
    }

    private void OnDisable()
    {
        RemoveThemeEventListeners();

        _listener.Destroy();

        _themeConfig = null;
        _styleContents = null;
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
        _themeConfig = themeConfig;
        _styleContents = null;
        UpdateState();
    }

    public void OnAnyLocalization(AppEntity entity, Localization value)
    {
        Localize();
    }

    /// <summary>
    /// Does nothing when the label is not localizable or the app context has no localization yet.
    /// Otherwise Text becomes the table's entry for the stored key.
    /// </summary>
    private void Localize()
    {
        if (IsLocalizable)
        {
            var contexts = Contexts.sharedInstance;
            if (contexts.app.hasLocalization)
            {
                Text = contexts.app.localization.value[_localizeTextKey];
            }
        }
    }

}
