using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Grid cell of an entity on the board.
/// </summary>
[Game]
public sealed class GamePositionComponent : IComponent {
    public UnityEngine.Vector2Int Value;
}
