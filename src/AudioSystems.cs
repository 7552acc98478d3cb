/// <summary>
/// Groups the audio systems in order: restore the mute setting, apply it, stop then start music,
/// and play one-shot sounds.
/// </summary>
public sealed class AudioSystems : Feature
{
    public AudioSystems(Contexts contexts)
    {
        // Initialization
        Add(new MutedUserDataSystem(contexts));
        Add(new MuteAudioSystem(contexts));
        Add(new StopMusicSystem(contexts));
        Add(new PlayMusicSystem(contexts));
        Add(new PlayAudioSystem(contexts));
    }
}
