using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Set while ads are removed (bought no-ads); listeners hear when it is set and cleared.
/// </summary>
[App, Unique, Event(EventTarget.Any), Event(EventTarget.Any, EventType.Removed), FlagPrefix("are")]
public sealed class AdsDisabledComponent : IComponent {
}
