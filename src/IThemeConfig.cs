/*
 * Describes one theme's look as read-only values: camera and screen colours, the level colour set,
 * loading and splash visuals, music, and the styles for backgrounds, buttons, labels, scrollbars
 * and switches.
 */
using UnityEngine;

/// <summary>
/// A theme: colours, sprites, styles and music of the app's look, read through the config context.
/// </summary>
public interface IThemeConfig
{
    Color CameraBackgroundColor { get; }
    string Id { get; }
    /// <summary>
    /// FieldView tints each cell with the FieldColor of the LevelColorConfig held in the game's
    /// LevelColor.
    /// </summary>
    LevelColorConfig[] LevelColors { get; }
    Sprite AsyncLoadingBackgroundSprite { get; }
    Color AsyncLoadingBackgroundColor { get; }
    AudioClip Music { get; }
    Color SplashScreenLogoColor { get; }
    /// <summary>
    /// The three background styles let normal screens, popups and the GDPR popup each look
    /// different.
    /// </summary>
    UiBackgroundStyleContent Background { get; }
    UiBackgroundStyleContent PopupBackground { get; }
    UiBackgroundStyleContent GdprPopupBackground { get; }
    /// <summary>
    /// Each of the four button styles has its own text style further down, for example AccentButton
    /// and AccentButtonText.
    /// </summary>
    UiButtonStyleContent Button { get; }
    UiButtonStyleContent AccentButton { get; }
    UiButtonStyleContent DeclineButton { get; }
    UiButtonStyleContent SubtleButton { get; }
    /// <summary>
    /// Image buttons switch to the disabled colour while they are disabled.
    /// </summary>
    Color ImageButtonColor { get; }
    Color ImageButtonDisabledColor { get; }
    UiLabelStyleContent Copy { get; }
    UiLabelStyleContent Title { get; }
    UiLabelStyleContent PopupCopy { get; }
    UiLabelStyleContent PopupTitle { get; }
    UiLabelStyleContent GdprCopy { get; }
    UiLabelStyleContent GdprTitle { get; }
    UiLabelStyleContent ButtonText { get; }
    UiLabelStyleContent AccentButtonText { get; }
    UiLabelStyleContent DeclineButtonText { get; }
    UiLabelStyleContent SubtleButtonText { get; }
    Sprite ScreenBackgroundSprite { get; }
    Color ScreenBackgroundColor { get; }
    Sprite ScrollbarSprite { get; }
    Color ScrollbarColor { get; }
    Sprite SwitchOuterSprite { get; }
    Sprite SwitchInnerSprite { get; }
    Sprite SwitchKnobSprite { get; }
    Color SwitchOuterColor { get; }
    Color SwitchInnerOnColor { get; }
    /// <summary>
    /// The inner part of a switch has separate on and off colours, and each of them has its own
    /// disabled colour below.
    /// </summary>
    Color SwitchInnerOffColor { get; }
    Color SwitchKnobColor { get; }
    Color SwitchOuterDisabledColor { get; }
    Color SwitchInnerDisabledOnColor { get; }
    Color SwitchInnerDisabledOffColor { get; }
    Color SwitchKnobDisabledColor { get; }
}
