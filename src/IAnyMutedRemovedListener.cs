/// <summary>
/// Generated listener: called when any Audio entity loses the Muted flag.
/// </summary>
public interface IAnyMutedRemovedListener {
    void OnAnyMutedRemoved(AudioEntity entity);
}
