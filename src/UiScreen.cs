/*
 * Screen container on a UiElement. Its back button flags the game entity linked to this GameObject
 * as destroyed, and its background takes the theme's screen background color. The back-button,
 * enable and theme listeners are attached in OnEnable and detached in OnDisable. The cached theme
 * is dropped on disable, so the config context's theme is read again on the next enable.
 */
using Entitas.Unity;
using UnityEngine;
[RequireComponent(typeof(UiElement))]
public class UiScreen : MonoBehaviour, IEnableable, IThemeable
{
    public UiImageButton BackButton;
    public UiBackground Background;

    [SerializeField] private bool _isThemeable = true;

    private UiElement _uiElement;
    private IThemeConfig _themeConfig;

    private void AddListeners()
    {
        BackButton.AddClickListener(OnBackButtonClicked);
    }

    private void RemoveListeners()
    {
        BackButton.RemoveClickListener(OnBackButtonClicked);
    }

    private void OnBackButtonClicked(UiImageButton button)
    {
        // The GameObject must carry an Entitas entity link to a GameEntity. The entity is only
        // flagged here, not destroyed.
        var entity = (GameEntity)gameObject.GetEntityLink().entity;
        entity.isDestroyed = true;
    }

    /// <summary>
    /// Only the background color is themed, and the enabled state does not affect it, so the enable
    /// handlers just reapply the same color.
    /// </summary>
    private void UpdateState()
    {
        if (IsThemeable)
        {
            Background.Color = Theme.ScreenBackgroundColor;
        }
    }

    public UiElement UiElement { get => _uiElement ?? (_uiElement = GetComponent<UiElement>()); }
    public bool IsEnabled { get => UiElement.IsEnabled; set => UiElement.IsEnabled = value; }
    public bool IsThemeable { get => _isThemeable; set => _isThemeable = value; }
    private IThemeConfig Theme => _themeConfig ?? (_themeConfig = Contexts.sharedInstance.config.theme);

    private void OnEnable()
    {
        AddListeners();
        AddEnableEventListeners();
        AddThemeEventListeners();
        UpdateState();
    }

    private void OnDisable()
    {
        RemoveListeners();
        RemoveEnableEventListeners();
        RemoveThemeEventListeners();

        _themeConfig = null;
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
        // Unlike the button and label, there is no style map to reset, only the theme reference.
        _themeConfig = themeConfig;
        UpdateState();
    }
}
