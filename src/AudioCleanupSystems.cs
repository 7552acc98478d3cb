/// <summary>
/// Feature that runs the cleanup destroying every entity that carries an Audio component.
/// </summary>
public sealed class AudioCleanupSystems : Feature {
    public AudioCleanupSystems(Contexts contexts) {
        Add(new DestroyAudioAudioSystem(contexts));
    }
}
