/*
 * Plays one-shot clips from audio entities through the shared AudioSource. Clips are skipped while
 * muted, and each distinct clip plays at most once per batch.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;

public sealed class PlayAudioSystem : ReactiveSystem<AudioEntity>
{
    readonly Contexts _contexts;
    readonly HashSet<AudioClip> _alreadyPlayed = new HashSet<AudioClip>();

    public PlayAudioSystem(Contexts contexts) : base(contexts.audio)
    {
        _contexts = contexts;
    }

    protected override ICollector<AudioEntity> GetTrigger(IContext<AudioEntity> context)
    {
        return context.CreateCollector(AudioMatcher.Audio);
    }

    protected override bool Filter(AudioEntity entity)
    {
        return entity.hasAudio && !_contexts.audio.isMuted;
    }

    protected override void Execute(List<AudioEntity> entities)
    {
        var source = _contexts.audio.audioSource.Value;
        foreach (var entity in entities)
        {
            var audio = entity.audio.Value;

            // A clip repeated in one batch plays once, at its first entity's volume: clips A, A, B
            // play only A and B. Entities without a volume play at 1, and the set is cleared after
            // each batch.
            if (_alreadyPlayed.Add(audio))
            {
                source.PlayOneShot(
                    audio,
                    entity.hasVolume ? entity.volume.Value : 1f
                );
            }
        }

        _alreadyPlayed.Clear();
    }
}
