/// <summary>
/// Feature grouping the muted event system and its Removed counterpart, in that order.
/// </summary>
public sealed class AudioEventSystems : Feature {

    public AudioEventSystems(Contexts contexts) {
        Add(new AnyMutedEventSystem(contexts));
        Add(new AnyMutedRemovedEventSystem(contexts));
    }
}
