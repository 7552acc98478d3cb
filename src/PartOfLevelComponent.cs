using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Id of the level entity this entity belongs to; many entities share one level.
/// </summary>
[Game]
public sealed class PartOfLevelComponent : IComponent {
    [EntityIndex]
    public Id Level;
}
