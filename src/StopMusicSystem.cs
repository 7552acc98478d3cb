/*
 * Stops the shared AudioSource when the music component is removed.
 */
using System.Collections.Generic;
using Entitas;

public sealed class StopMusicSystem : ReactiveSystem<AudioEntity>
{
    readonly Contexts _contexts;

    public StopMusicSystem(Contexts contexts) : base(contexts.audio)
    {
        _contexts = contexts;
    }

    protected override ICollector<AudioEntity> GetTrigger(IContext<AudioEntity> context)
    {
        return context.CreateCollector(AudioMatcher.Music.Removed());
    }

    protected override bool Filter(AudioEntity entity)
    {
        // If music was set again before this ran, the entity is filtered out and playback
        // continues.
        return !entity.hasMusic;
    }

    protected override void Execute(List<AudioEntity> entities)
    {
        _contexts.audio.audioSource.Value.Stop();
    }
}
