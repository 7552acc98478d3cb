/// <summary>
/// Audio entity with typed accessors for its components: subscriber lists of IAnyMutedListener and
/// IAnyMutedRemovedListener, an Audio clip, an AudioSource, a Music clip, a Muted flag and a float
/// Volume. Each data component goes through the same steps: CreateComponent takes an instance from
/// the pool for its lookup index, the value is written, and the component is then added or replaced
/// so that groups and entity events see the change. Each listener region keeps all of its
/// subscribers in one list inside a single component. That list grows or shrinks in place and is
/// re-published through Replace after every edit.
/// </summary>
public sealed class AudioEntity : Entitas.Entity {

    /// <summary>
    /// The Muted setter never writes fields on this instance, so one shared instance can serve
    /// every entity whenever the pool for that index is empty.
    /// </summary>
    static readonly MutedComponent mutedComponent = new MutedComponent();

    #region AnyMutedListener

    /// <summary>
    /// GetComponent throws when the component is absent, so check hasAnyMutedListener before
    /// reading.
    /// </summary>
    public AnyMutedListenerComponent anyMutedListener { get { return (AnyMutedListenerComponent)GetComponent(AudioComponentsLookup.AnyMutedListener); } }
    public bool hasAnyMutedListener { get { return HasComponent(AudioComponentsLookup.AnyMutedListener); } }

    /// <summary>
    /// AddComponent fails if the component is already present; use Replace or the single-listener
    /// overload to extend an existing list.
    /// </summary>
    public void AddAnyMutedListener(System.Collections.Generic.List<IAnyMutedListener> newValue) {
        var index = AudioComponentsLookup.AnyMutedListener;
        // CreateComponent may return a pooled instance that still holds an old list, so value is
        // always overwritten before the component is attached.
        var component = (AnyMutedListenerComponent)CreateComponent(index, typeof(AnyMutedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAnyMutedListener(System.Collections.Generic.List<IAnyMutedListener> newValue) {
        var index = AudioComponentsLookup.AnyMutedListener;
        var component = (AnyMutedListenerComponent)CreateComponent(index, typeof(AnyMutedListenerComponent));
        component.value = newValue;
        // ReplaceComponent also adds the component when it is absent, and it raises a replace
        // event on the entity.
        ReplaceComponent(index, component);
    }

    public void RemoveAnyMutedListener() {
        RemoveComponent(AudioComponentsLookup.AnyMutedListener);
    }

    /// <summary>
    /// Reuses the existing list object when there is one, so the entry is appended in place and the
    /// following replace only publishes the change. Example: with one listener stored, adding a
    /// second leaves a two-item list on a fresh component instance.
    /// </summary>
    public void AddAnyMutedListener(IAnyMutedListener value) {
        var list = hasAnyMutedListener
            ? anyMutedListener.value
            : new System.Collections.Generic.List<IAnyMutedListener>();
        list.Add(value);
        ReplaceAnyMutedListener(list);
    }

    /// <summary>
    /// Requires the component to exist. List.Remove drops only the first matching entry and ignores
    /// a value that is not in the list. When Count reaches 0 and removeComponentWhenEmpty is true,
    /// the component is removed; otherwise it is replaced with the same list, even an empty one.
    /// </summary>
    public void RemoveAnyMutedListener(IAnyMutedListener value, bool removeComponentWhenEmpty = true) {
        var list = anyMutedListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveAnyMutedListener();
        } else {
            ReplaceAnyMutedListener(list);
        }
    }

    #endregion

    #region AnyMutedRemovedListener

    /// <summary>
    /// Same list handling as the AnyMutedListener region, applied to IAnyMutedRemovedListener
    /// subscribers.
    /// </summary>
    public AnyMutedRemovedListenerComponent anyMutedRemovedListener { get { return (AnyMutedRemovedListenerComponent)GetComponent(AudioComponentsLookup.AnyMutedRemovedListener); } }
    public bool hasAnyMutedRemovedListener { get { return HasComponent(AudioComponentsLookup.AnyMutedRemovedListener); } }

    public void AddAnyMutedRemovedListener(System.Collections.Generic.List<IAnyMutedRemovedListener> newValue) {
        var index = AudioComponentsLookup.AnyMutedRemovedListener;
        var component = (AnyMutedRemovedListenerComponent)CreateComponent(index, typeof(AnyMutedRemovedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAnyMutedRemovedListener(System.Collections.Generic.List<IAnyMutedRemovedListener> newValue) {
        var index = AudioComponentsLookup.AnyMutedRemovedListener;
        var component = (AnyMutedRemovedListenerComponent)CreateComponent(index, typeof(AnyMutedRemovedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyMutedRemovedListener() {
        RemoveComponent(AudioComponentsLookup.AnyMutedRemovedListener);
    }

    /// <summary>
    /// Example: with no component yet, a new one-item list is created and
    /// ReplaceAnyMutedRemovedListener attaches it as a fresh component.
    /// </summary>
    public void AddAnyMutedRemovedListener(IAnyMutedRemovedListener value) {
        var list = hasAnyMutedRemovedListener
            ? anyMutedRemovedListener.value
            : new System.Collections.Generic.List<IAnyMutedRemovedListener>();
        list.Add(value);
        ReplaceAnyMutedRemovedListener(list);
    }

    /// <summary>
    /// Passing false keeps an empty component attached, so hasAnyMutedRemovedListener stays true
    /// with zero subscribers.
    /// </summary>
    public void RemoveAnyMutedRemovedListener(IAnyMutedRemovedListener value, bool removeComponentWhenEmpty = true) {
        var list = anyMutedRemovedListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveAnyMutedRemovedListener();
        } else {
            ReplaceAnyMutedRemovedListener(list);
        }
    }

    #endregion

    #region Audio

    public AudioComponent audio { get { return (AudioComponent)GetComponent(AudioComponentsLookup.Audio); } }
    public bool hasAudio { get { return HasComponent(AudioComponentsLookup.Audio); } }

    /// <summary>
    /// DestroyAudioAudioSystem destroys every entity holding this component when its Cleanup runs,
    /// so a clip added here lasts only until that call.
    /// </summary>
    public void AddAudio(UnityEngine.AudioClip newValue) {
        var index = AudioComponentsLookup.Audio;
        var component = (AudioComponent)CreateComponent(index, typeof(AudioComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAudio(UnityEngine.AudioClip newValue) {
        var index = AudioComponentsLookup.Audio;
        var component = (AudioComponent)CreateComponent(index, typeof(AudioComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAudio() {
        RemoveComponent(AudioComponentsLookup.Audio);
    }

    #endregion

    #region AudioSource

    public AudioSourceComponent audioSource { get { return (AudioSourceComponent)GetComponent(AudioComponentsLookup.AudioSource); } }
    public bool hasAudioSource { get { return HasComponent(AudioComponentsLookup.AudioSource); } }

    /// <summary>
    /// The context's SetAudioSource calls this on a new entity; a second call on the same entity
    /// fails in AddComponent.
    /// </summary>
    public void AddAudioSource(UnityEngine.AudioSource newValue) {
        var index = AudioComponentsLookup.AudioSource;
        var component = (AudioSourceComponent)CreateComponent(index, typeof(AudioSourceComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAudioSource(UnityEngine.AudioSource newValue) {
        var index = AudioComponentsLookup.AudioSource;
        var component = (AudioSourceComponent)CreateComponent(index, typeof(AudioSourceComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAudioSource() {
        RemoveComponent(AudioComponentsLookup.AudioSource);
    }

    #endregion

    #region Music

    public MusicComponent music { get { return (MusicComponent)GetComponent(AudioComponentsLookup.Music); } }
    public bool hasMusic { get { return HasComponent(AudioComponentsLookup.Music); } }

    public void AddMusic(UnityEngine.AudioClip newValue) {
        var index = AudioComponentsLookup.Music;
        var component = (MusicComponent)CreateComponent(index, typeof(MusicComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceMusic(UnityEngine.AudioClip newValue) {
        var index = AudioComponentsLookup.Music;
        var component = (MusicComponent)CreateComponent(index, typeof(MusicComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveMusic() {
        RemoveComponent(AudioComponentsLookup.Music);
    }

    #endregion

    #region Muted

    /// <summary>
    /// The getter reads the presence of the component. Setting an unchanged value does nothing, so
    /// repeated writes of true never try to add the component twice.
    /// </summary>
    public bool isMuted {
        get { return HasComponent(AudioComponentsLookup.Muted); }
        set {
            if (value != isMuted) {
                var index = AudioComponentsLookup.Muted;
                if (value) {
                    // A pooled instance is preferred, with the static shared instance as fallback,
                    // so turning the flag on never allocates.
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : mutedComponent;

                    AddComponent(index, component);
                } else {
                    // RemoveComponent hands the instance back to the pool for this index, where
                    // the next write of true picks it up.
                    RemoveComponent(index);
                }
            }
        }
    }

    #endregion

    #region Volume

    public VolumeComponent volume { get { return (VolumeComponent)GetComponent(AudioComponentsLookup.Volume); } }
    public bool hasVolume { get { return HasComponent(AudioComponentsLookup.Volume); } }

    /// <summary>
    /// Stores the float as given; this method enforces no range.
    /// </summary>
    public void AddVolume(float newValue) {
        var index = AudioComponentsLookup.Volume;
        var component = (VolumeComponent)CreateComponent(index, typeof(VolumeComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceVolume(float newValue) {
        var index = AudioComponentsLookup.Volume;
        var component = (VolumeComponent)CreateComponent(index, typeof(VolumeComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveVolume() {
        RemoveComponent(AudioComponentsLookup.Volume);
    }

    #endregion
}
