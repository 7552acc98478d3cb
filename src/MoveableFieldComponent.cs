using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Marks a walkable field.
/// </summary>
[Game, Event(EventTarget.Self)]
public sealed class MoveableFieldComponent : IComponent {
}
