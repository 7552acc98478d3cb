using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Marks a field the cube must not step on.
/// </summary>
[Game, Event(EventTarget.Self)]
public sealed class EmptyFieldComponent : IComponent {
}
