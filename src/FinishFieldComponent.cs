using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Marks the field that completes the level.
/// </summary>
[Game, Event(EventTarget.Self)]
public sealed class FinishFieldComponent : IComponent {
}
