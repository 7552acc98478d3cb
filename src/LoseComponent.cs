/*
 * Game flag marking a loss, notifying Any listeners when added.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Game]
[Event(EventTarget.Any)]
public sealed class LoseComponent : IComponent
{
}
