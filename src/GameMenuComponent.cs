using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Set while the in-game menu is shown.
/// </summary>
[Game, Unique]
public sealed class GameMenuComponent : IComponent {
}
