using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Index of a field within its level.
/// </summary>
[Game]
public sealed class FieldIndexComponent : IComponent {
    public int Index;
}
