/// <summary>
/// Generated listener: called when any Audio entity gains the Muted flag.
/// </summary>
public interface IAnyMutedListener {
    void OnAnyMuted(AudioEntity entity);
}
