using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Marks the field the cube starts the level on.
/// </summary>
[Game, Event(EventTarget.Self), Event(EventTarget.Any)]
public sealed class StartFieldComponent : IComponent {
}
