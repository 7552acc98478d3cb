using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Identifier of a game entity; the primary index allows one entity per id.
/// </summary>
[Game]
public sealed class IdComponent : IComponent {
    [PrimaryEntityIndex]
    public Id Value;
}
