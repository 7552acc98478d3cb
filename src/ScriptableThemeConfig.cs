/*
 * Unity asset that stores one visual theme: colours, sprites, music, and style blocks for
 * backgrounds, buttons, labels and switches. Values are set in the Inspector through the
 * serialized private fields, which the Header attributes group into sections. Code outside the
 * class reads them through the read-only IThemeConfig properties. CreateAssetMenu lets new theme
 * assets be created from the asset menu.
 */
using UnityEngine;
using UnityEngine.UI;

[CreateAssetMenu(menuName = "GameKit/Configs/Theme Config")]
public class ScriptableThemeConfig: ScriptableObject, IThemeConfig {

    #region Members

    /// <summary>
    /// Read through CameraBackgroundColor. Like every Color field here, an unset value is
    /// default(Color), with all four channels at zero.
    /// </summary>
    [SerializeField][Header("Camera")]
    Color _cameraBackgroundColor;
    /// <summary>
    /// Text identifier returned by Id; nothing in this class checks that it is set or unique.
    /// </summary>
    [SerializeField][Header("Theme")]
    string _id;
    /// <summary>
    /// LevelColors hands back this same array, so edits made by callers change the asset's data in
    /// memory.
    /// </summary>
    [SerializeField][Header("LevelColors")]
    LevelColorConfig[] _levelColors;
    /// <summary>
    /// Sprite fields left unassigned in the Inspector read back as null through their properties.
    /// </summary>
    [SerializeField][Header("Async Loading")]
    Sprite _asyncLoadingBackgroundSprite;
    [SerializeField]
    Color _asyncLoadingBackgroundColor;
    /// <summary>
    /// An unassigned clip reads back as null through Music.
    /// </summary>
    [SerializeField][Header("Music")]
    AudioClip _music;
    [SerializeField][Header("Splash Screen")]
    Color _splashScreenLogoColor;
    /// <summary>
    /// Normal, popup and GDPR popup backgrounds all share the UiBackgroundStyleContent type.
    /// </summary>
    [SerializeField][Header("Background")]
    UiBackgroundStyleContent _background;
    [SerializeField]
    UiBackgroundStyleContent _popupBackground;
    [SerializeField]
    UiBackgroundStyleContent _gdprPopupBackground;
    /// <summary>
    /// All four button styles share UiButtonStyleContent, and each has a matching label style
    /// below, such as _accentButton with _accentButtonText.
    /// </summary>
    [SerializeField][Header("Button")]
    UiButtonStyleContent _button;
    [SerializeField]
    UiButtonStyleContent _accentButton;
    [SerializeField]
    UiButtonStyleContent _declineButton;
    [SerializeField]
    UiButtonStyleContent _subtleButton;
    /// <summary>
    /// This enabled and disabled tint pair follows the same split the switch colours use further
    /// down.
    /// </summary>
    [SerializeField][Header("Image Button")]
    Color _imageButtonColor;
    [SerializeField]
    Color _imageButtonDisabledColor;
    /// <summary>
    /// Ten label styles: copy and title in plain, popup and GDPR variants, plus one text style for
    /// each of the four button styles.
    /// </summary>
    [SerializeField][Header("Label")]
    UiLabelStyleContent _copy;
    [SerializeField]
    UiLabelStyleContent _title;
    [SerializeField]
    UiLabelStyleContent _popupCopy;
    [SerializeField]
    UiLabelStyleContent _popupTitle;
    [SerializeField]
    UiLabelStyleContent _gdprCopy;
    [SerializeField]
    UiLabelStyleContent _gdprTitle;
    [SerializeField]
    UiLabelStyleContent _buttonText;
    [SerializeField]
    UiLabelStyleContent _accentButtonText;
    [SerializeField]
    UiLabelStyleContent _declineButtonText;
    [SerializeField]
    UiLabelStyleContent _subtleButtonText;
    [SerializeField][Header("Screen")]
    Sprite _screenBackgroundSprite;
    [SerializeField]
    Color _screenBackgroundColor;
    [SerializeField][Header("Scroll View")]
    Sprite _scrollbarSprite;
    [SerializeField]
    Color _scrollbarColor;
    /// <summary>
    /// Each switch part has a sprite and a colour. The inner part has separate on and off colours,
    /// and each part also has a disabled colour.
    /// </summary>
    [SerializeField][Header("Switch")]
    Sprite _switchOuterSprite;
    [SerializeField]
    Sprite _switchInnerSprite;
    [SerializeField]
    Sprite _switchKnobSprite;
    [SerializeField]
    Color _switchOuterColor;
    [SerializeField]
    Color _switchInnerOnColor;
    [SerializeField]
    Color _switchInnerOffColor;
    [SerializeField]
    Color _switchKnobColor;
    [SerializeField]
    Color _switchOuterDisabledColor;
    [SerializeField]
    Color _switchInnerDisabledOnColor;
    [SerializeField]
    Color _switchInnerDisabledOffColor;
    [SerializeField]
    Color _switchKnobDisabledColor;

    #endregion

    #region Properties

    /// <summary>
    /// Each property returns its field exactly as serialized; none of them validates the value or
    /// substitutes a default.
    /// </summary>
    public Color CameraBackgroundColor { get { return _cameraBackgroundColor; } }
    public string Id { get { return _id; } }
    /// <summary>
    /// Returns the serialized array itself, not a copy.
    /// </summary>
    public LevelColorConfig[] LevelColors { get { return _levelColors; } }
    public Sprite AsyncLoadingBackgroundSprite { get { return _asyncLoadingBackgroundSprite; } }
    public Color AsyncLoadingBackgroundColor { get { return _asyncLoadingBackgroundColor; } }
    public AudioClip Music { get { return _music; } }
    public Color SplashScreenLogoColor { get { return _splashScreenLogoColor; } }
    public UiBackgroundStyleContent Background { get { return _background; } }
    public UiBackgroundStyleContent PopupBackground { get { return _popupBackground; } }
    public UiBackgroundStyleContent GdprPopupBackground { get { return _gdprPopupBackground; } }
    public UiButtonStyleContent Button { get { return _button; } }
    public UiButtonStyleContent AccentButton { get { return _accentButton; } }
    public UiButtonStyleContent DeclineButton { get { return _declineButton; } }
    public UiButtonStyleContent SubtleButton { get { return _subtleButton; } }
    public Color ImageButtonColor { get { return _imageButtonColor; } }
    public Color ImageButtonDisabledColor { get { return _imageButtonDisabledColor; } }
    public UiLabelStyleContent Copy { get { return _copy; } }
    public UiLabelStyleContent Title { get { return _title; } }
    public UiLabelStyleContent PopupCopy { get { return _popupCopy; } }
    public UiLabelStyleContent PopupTitle { get { return _popupTitle; } }
    public UiLabelStyleContent GdprCopy { get { return _gdprCopy; } }
    public UiLabelStyleContent GdprTitle { get { return _gdprTitle; } }
    public UiLabelStyleContent ButtonText { get { return _buttonText; } }
    public UiLabelStyleContent AccentButtonText { get { return _accentButtonText; } }
    public UiLabelStyleContent DeclineButtonText { get { return _declineButtonText; } }
    public UiLabelStyleContent SubtleButtonText { get { return _subtleButtonText; } }
    public Sprite ScreenBackgroundSprite { get { return _screenBackgroundSprite; } }
    public Color ScreenBackgroundColor { get { return _screenBackgroundColor; } }
    public Sprite ScrollbarSprite { get { return _scrollbarSprite; } }
    public Color ScrollbarColor { get { return _scrollbarColor; } }
    public Sprite SwitchOuterSprite { get { return _switchOuterSprite; } }
    public Sprite SwitchInnerSprite { get { return _switchInnerSprite; } }
    public Sprite SwitchKnobSprite { get { return _switchKnobSprite; } }
    public Color SwitchOuterColor { get { return _switchOuterColor; } }
    public Color SwitchInnerOnColor { get { return _switchInnerOnColor; } }
    public Color SwitchInnerOffColor { get { return _switchInnerOffColor; } }
    public Color SwitchKnobColor { get { return _switchKnobColor; } }
    public Color SwitchOuterDisabledColor { get { return _switchOuterDisabledColor; } }
    public Color SwitchInnerDisabledOnColor { get { return _switchInnerDisabledOnColor; } }
    public Color SwitchInnerDisabledOffColor { get { return _switchInnerDisabledOffColor; } }
    /// <summary>
    /// Disabled-state partner of SwitchKnobColor.
    /// </summary>
    public Color SwitchKnobDisabledColor { get { return _switchKnobDisabledColor; } }

    #endregion
}
