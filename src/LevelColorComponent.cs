/*
 * Unique holder of the current level's color config; notifies Any listeners when set.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Unique]
[Event(EventTarget.Any)]
public sealed class LevelColorComponent : IComponent
{
	public LevelColorConfig Value;
}
