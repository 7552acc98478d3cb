using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// How many interstitials have been shown.
/// </summary>
[App, Unique]
public sealed class InterstitialsSeenComponent : IComponent {
    public int Value;
}
