/*
 * A unique audio flag, saved by MutedUserDataSystem and applied by MuteAudioSystem.
 */
using Entitas.CodeGeneration.Attributes;

[Audio, Unique, Event(EventTarget.Any), Event(EventTarget.Any, EventType.Removed)]
public sealed class MutedComponent : Entitas.IComponent
{
}
