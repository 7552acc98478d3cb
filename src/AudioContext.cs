/*
 * Holds audio entities and exposes three context-wide singletons: the AudioSource, the Music clip
 * and the Muted flag. Each singleton lives on whichever entity the matching group holds, found
 * through GetSingleEntity, so at most one holder per component is expected. Set creates a new
 * entity and refuses a second holder. Replace updates the existing holder or falls back to Set.
 * Remove, or setting Muted to false, destroys the holding entity outright.
 */
using Entitas;

public sealed class AudioContext : Entitas.Context<AudioEntity> {

    /// <summary>
    /// Passes the component count from the lookup, a starting creation index of 0, component names
    /// and types, a SafeAERC reference counter for each entity, and the factory for new AudioEntity
    /// instances.
    /// </summary>
    public AudioContext()
        : base(
            AudioComponentsLookup.TotalComponents,
            0,
            new ContextInfo(
                "Audio",
                AudioComponentsLookup.componentNames,
                AudioComponentsLookup.componentTypes
            ),
            entity => new Entitas.SafeAERC(entity),
            () => new AudioEntity()
        ) {
    }

    #region AudioSource

    /// <summary>
    /// Returns null when no entity has the component; GetSingleEntity throws if two or more
    /// entities do.
    /// </summary>
    public AudioEntity audioSourceEntity { get { return GetGroup(AudioMatcher.AudioSource).GetSingleEntity(); } }
    public AudioSourceComponent audioSource { get { return audioSourceEntity.audioSource; } }
    public bool hasAudioSource { get { return audioSourceEntity != null; } }

    public AudioEntity SetAudioSource(UnityEngine.AudioSource newValue) {
        if (hasAudioSource) {
            throw new Entitas.EntitasException("Could not set AudioSource!\n" + this + " already has an entity with AudioSourceComponent!",
                "You should check if the context already has a audioSourceEntity before setting it or use context.ReplaceAudioSource().");
        }
        var entity = CreateEntity();
        entity.AddAudioSource(newValue);
        return entity;
    }

    /// <summary>
    /// Never reaches the duplicate check in SetAudioSource: with no holder it delegates to Set,
    /// otherwise it swaps the component on the existing holder.
    /// </summary>
    public void ReplaceAudioSource(UnityEngine.AudioSource newValue) {
        var entity = audioSourceEntity;
        if (entity == null) {
            entity = SetAudioSource(newValue);
        } else {
            entity.ReplaceAudioSource(newValue);
        }
    }

    /// <summary>
    /// Destroys the whole holding entity, so any other components on it are lost too; a holder must
    /// exist.
    /// </summary>
    public void RemoveAudioSource() {
        audioSourceEntity.Destroy();
    }

    #endregion

    #region Music

    public AudioEntity musicEntity { get { return GetGroup(AudioMatcher.Music).GetSingleEntity(); } }
    public MusicComponent music { get { return musicEntity.music; } }
    public bool hasMusic { get { return musicEntity != null; } }

    public AudioEntity SetMusic(UnityEngine.AudioClip newValue) {
        if (hasMusic) {
            throw new Entitas.EntitasException("Could not set Music!\n" + this + " already has an entity with MusicComponent!",
                "You should check if the context already has a musicEntity before setting it or use context.ReplaceMusic().");
        }
        var entity = CreateEntity();
        entity.AddMusic(newValue);
        return entity;
    }

    public void ReplaceMusic(UnityEngine.AudioClip newValue) {
        var entity = musicEntity;
        if (entity == null) {
            entity = SetMusic(newValue);
        } else {
            entity.ReplaceMusic(newValue);
        }
    }

    public void RemoveMusic() {
        musicEntity.Destroy();
    }

    #endregion

    #region Muted

    public AudioEntity mutedEntity { get { return GetGroup(AudioMatcher.Muted).GetSingleEntity(); } }
    public bool isMuted {
        get { return mutedEntity != null; }
        // Acts only on a change. For example, value true with no holder creates a fresh entity
        // flagged muted, and value false with a holder destroys that entity.
        set {
            var entity = mutedEntity;
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isMuted = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }

    #endregion
}
