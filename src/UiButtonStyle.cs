/// <summary>
/// Button styles, each mapped to a theme entry by UiButton. Serialized as an int, so keep the order.
/// </summary>
public enum UiButtonStyle
{
    Button,
    Accent,
    Decline,
    Subtle
}
