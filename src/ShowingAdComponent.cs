using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Set while an ad is on screen, so the pause it causes does not count as a new session.
/// </summary>
[App, Unique]
public sealed class ShowingAdComponent : IComponent {
}
