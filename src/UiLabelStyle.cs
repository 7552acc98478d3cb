/// <summary>
/// Label styles, each mapped to a theme entry by UiLabel. Serialized as an int, so keep the order.
/// </summary>
public enum UiLabelStyle
{
    Copy,
    Title,
    PopupCopy,
    PopupTitle,
    GdprCopy,
    GdprTitle,
    ButtonText,
    AccentButtonText,
    DeclineButtonText,
    SubtleButtonText
}
