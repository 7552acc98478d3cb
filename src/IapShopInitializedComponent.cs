/*
 * Unique app flag marking the store as ready, with Any events on add and remove.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[App]
[Unique]
[Event(EventTarget.Any)]
[Event(EventTarget.Any, EventType.Removed)]
public class IapShopInitializedComponent : IComponent{}
