using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Set while a field is revealed to the player.
/// </summary>
[Game, Event(EventTarget.Self)]
public sealed class ShowFieldComponent : IComponent {
}
