/// <summary>
/// Haptic impact strength, from weak to strong; None is no feedback and must stay 0.
/// </summary>
public enum ImpactFeedback
{
    None = 0,
    Light,
    Medium,
    Heavy
}
