using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Whether the app may go on with data shared (true) or without it (false).
/// </summary>
[App, Unique, Event(EventTarget.Any)]
public sealed class ContinueWithGdprConsentComponent : IComponent {
    public bool Value;
}
