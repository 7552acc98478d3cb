/*
 * Mirrors the audio context's muted flag onto the shared AudioSource's mute property whenever the
 * flag is added or removed.
 */
using System.Collections.Generic;
using Entitas;

public sealed class MuteAudioSystem : ReactiveSystem<AudioEntity>
{
    readonly Contexts _contexts;

    public MuteAudioSystem(Contexts contexts) : base(contexts.audio)
    {
        _contexts = contexts;
    }

    protected override ICollector<AudioEntity> GetTrigger(IContext<AudioEntity> context)
    {
        return context.CreateCollector(AudioMatcher.Muted.AddedOrRemoved());
    }

    protected override bool Filter(AudioEntity entity)
    {
        // Always true, because both adding and removing the flag must update the source.
        return true;
    }

    protected override void Execute(List<AudioEntity> entities)
    {
        _contexts.audio.audioSource.Value.mute = _contexts.audio.isMuted;
    }
}
