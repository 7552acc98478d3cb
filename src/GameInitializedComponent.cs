/*
 * A unique app flag whose Any listeners are notified when it is added.
 */
using Entitas.CodeGeneration.Attributes;

[App, Unique, Event(EventTarget.Any)]
public sealed class GameInitializedComponent : Entitas.IComponent
{
}
