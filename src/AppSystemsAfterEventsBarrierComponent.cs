using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// The feature that runs after every event and cleanup group of the frame.
/// </summary>
[App, Unique]
public sealed class AppSystemsAfterEventsBarrierComponent : IComponent {
    public Feature Value;
}
