using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// The feature at the view barrier of the app systems; the game systems are added to it.
/// </summary>
[App, Unique]
public sealed class AppSystemsViewBarrierComponent : IComponent {
    public Feature Value;
}
