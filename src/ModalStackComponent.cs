using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// The open modals, topmost last.
/// </summary>
[App, Unique]
public sealed class ModalStackComponent : IComponent {
    public System.Collections.Generic.List<GameEntity> Value;
}
