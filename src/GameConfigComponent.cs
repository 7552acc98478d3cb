using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// DontGenerate(false) skips generating accessors for the component itself but keeps generating its
/// index.
/// </summary>
[DontGenerate(false)]
public sealed class GameConfigComponent : IComponent {
    /// <summary>
    /// Game configuration held by the component.
    /// </summary>
    public IGameConfig value;
}
