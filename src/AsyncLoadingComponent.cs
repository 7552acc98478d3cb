/*
 * A unique app flag whose Any listeners are notified on addition and on removal.
 */
using Entitas.CodeGeneration.Attributes;

[App, Unique, Event(EventTarget.Any), Event(EventTarget.Any, EventType.Removed)]
public sealed class AsyncLoadingComponent : Entitas.IComponent
{
}
