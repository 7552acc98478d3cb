/// <summary>
/// Component indices for the Audio context; each index must match the position in both arrays below.
/// </summary>
public static class AudioComponentsLookup {

    /// <summary>
    /// The constants follow the alphabetical order of the names, so adding a component shifts every
    /// index after it; Audio is 2 because the two listener names sort before it.
    /// </summary>
    public const int AnyMutedListener = 0;
    public const int AnyMutedRemovedListener = 1;
    public const int Audio = 2;
    public const int AudioSource = 3;
    public const int Music = 4;
    public const int Muted = 5;
    public const int Volume = 6;

    /// <summary>
    /// One more than the highest index, Volume at 6, so it counts all seven components.
    /// </summary>
    public const int TotalComponents = 7;

    public static readonly string[] componentNames = {
        "AnyMutedListener",
        "AnyMutedRemovedListener",
        "Audio",
        "AudioSource",
        "Music",
        "Muted",
        "Volume"
    };

    /// <summary>
    /// Index 2 here gives AudioComponent, which matches Audio = 2 above.
    /// </summary>
    public static readonly System.Type[] componentTypes = {
        typeof(AnyMutedListenerComponent),
        typeof(AnyMutedRemovedListenerComponent),
        typeof(AudioComponent),
        typeof(AudioSourceComponent),
        typeof(MusicComponent),
        typeof(MutedComponent),
        typeof(VolumeComponent)
    };
}
