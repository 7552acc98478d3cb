using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// The user's GDPR consent answer.
/// </summary>
[App, Unique]
public sealed class GdprComponent : IComponent {
    public GdprConsent Value;
}
