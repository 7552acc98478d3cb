/*
 * Unique app flag, read as areAllScenesPreloaded, that raises an Any event when set.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[App, Unique, Event(EventTarget.Any, EventType.Added, 10), FlagPrefix("are")]
public sealed class AllScenesPreloadedComponent : IComponent
{
}
