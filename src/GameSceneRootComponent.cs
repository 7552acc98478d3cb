/*
 * Unique game component holding the view of the game scene root.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Game]
[Unique]
public sealed class GameSceneRootComponent : IComponent
{
    public IView View;
}
