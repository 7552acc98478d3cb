using Entitas;

/// <summary>
/// Static cache of one matcher per component index in AudioComponentsLookup; each property builds
/// its matcher on first read and returns that same instance afterwards.
/// </summary>
public sealed class AudioMatcher {
    static IMatcher<AudioEntity> _matcherAnyMutedListener;
    static IMatcher<AudioEntity> _matcherAnyMutedRemovedListener;
    static IMatcher<AudioEntity> _matcherAudio;
    static IMatcher<AudioEntity> _matcherAudioSource;
    static IMatcher<AudioEntity> _matcherMusic;
    static IMatcher<AudioEntity> _matcherMuted;
    static IMatcher<AudioEntity> _matcherVolume;

    public static IMatcher<AudioEntity> AnyMutedListener => _matcherAnyMutedListener ?? (_matcherAnyMutedListener = Create(AudioComponentsLookup.AnyMutedListener));
    public static IMatcher<AudioEntity> AnyMutedRemovedListener => _matcherAnyMutedRemovedListener ?? (_matcherAnyMutedRemovedListener = Create(AudioComponentsLookup.AnyMutedRemovedListener));
    public static IMatcher<AudioEntity> Audio => _matcherAudio ?? (_matcherAudio = Create(AudioComponentsLookup.Audio));
    public static IMatcher<AudioEntity> AudioSource => _matcherAudioSource ?? (_matcherAudioSource = Create(AudioComponentsLookup.AudioSource));
    public static IMatcher<AudioEntity> Music => _matcherMusic ?? (_matcherMusic = Create(AudioComponentsLookup.Music));
    public static IMatcher<AudioEntity> Muted => _matcherMuted ?? (_matcherMuted = Create(AudioComponentsLookup.Muted));
    public static IMatcher<AudioEntity> Volume => _matcherVolume ?? (_matcherVolume = Create(AudioComponentsLookup.Volume));

    /// <summary>
    /// Attaching the component names lets the matcher print names instead of raw indices.
    /// </summary>
    static IMatcher<AudioEntity> Create(int index) {
        var matcher = (Matcher<AudioEntity>)Matcher<AudioEntity>.AllOf(index);
        matcher.componentNames = AudioComponentsLookup.componentNames;
        return matcher;
    }
}
