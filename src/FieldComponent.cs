using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Marks an entity as one cell of a level grid.
/// </summary>
[Game]
public sealed class FieldComponent : IComponent {
}
