using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Context attribute named "Game"; components marked with it are placed in the Game context.
/// </summary>
public sealed class GameAttribute : ContextAttribute {
    public GameAttribute() : base("Game") {}
}
