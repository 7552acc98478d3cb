/*
 * A unique flag in the app context that marks full initialization and notifies Any listeners when
 * added.
 */
using Entitas.CodeGeneration.Attributes;

[App, Unique, Event(EventTarget.Any, EventType.Added, 100)]
public sealed class AppInitializedComponent : Entitas.IComponent
{
}
