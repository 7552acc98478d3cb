/*
 * Starts the context's music clip on the shared AudioSource whenever the music component is set,
 * replacing any clip already assigned.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;

public sealed class PlayMusicSystem : ReactiveSystem<AudioEntity>
{
    readonly Contexts _contexts;

    public PlayMusicSystem(Contexts contexts) : base(contexts.audio)
    {
        _contexts = contexts;
    }

    protected override ICollector<AudioEntity> GetTrigger(IContext<AudioEntity> context)
    {
        return context.CreateCollector(AudioMatcher.Music);
    }

    protected override bool Filter(AudioEntity entity)
    {
        return entity.hasMusic;
    }

    protected override void Execute(List<AudioEntity> entities)
    {
        var music = _contexts.audio.music.Value;

        // Unity's object-to-bool check skips a null or destroyed clip and leaves the source
        // unchanged.
        if (music)
        {
            var source = _contexts.audio.audioSource.Value;
            source.clip = music;
            source.Play();
        }
    }
}
