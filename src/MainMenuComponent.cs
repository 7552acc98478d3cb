/*
 * Unique flag; at most one entity in its context carries it.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Unique]
public sealed class MainMenuComponent : IComponent
{
}
