/*
 * A unique app flag whose Any listeners are notified both when it is added and when it is removed.
 */
using Entitas.CodeGeneration.Attributes;

[App, Unique, Event(EventTarget.Any), Event(EventTarget.Any, EventType.Removed)]
public sealed class AppPausedComponent : Entitas.IComponent
{
}
