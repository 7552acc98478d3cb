/// <summary>
/// Haptic notification kind; None is no feedback and must stay 0, a higher value wins.
/// </summary>
public enum NotificationFeedback
{
    None = 0,
    Success,
    Warning,
    Error
}
