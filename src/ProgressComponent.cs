using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Load progress of a scene entity, from 0 to 1.
/// </summary>
[App, Event(EventTarget.Any)]
public sealed class ProgressComponent : IComponent {
    public float Value;
}
