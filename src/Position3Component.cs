using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// World position of a field.
/// </summary>
[Game, Event(EventTarget.Self)]
public sealed class Position3Component : IComponent {
    public UnityEngine.Vector3 Value;
}
