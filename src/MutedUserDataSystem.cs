/*
 * Persists the muted flag in PlayerPrefs. Initialize restores it, and each later add or removal
 * saves it as 1 or 0.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;

public sealed class MutedUserDataSystem : ReactiveSystem<AudioEntity>, IInitializeSystem
{
    readonly Contexts _contexts;
    const string Key = "GameKit.Audio.Muted";

    public MutedUserDataSystem(Contexts contexts) : base(contexts.audio)
    {
        _contexts = contexts;
    }

    protected override ICollector<AudioEntity> GetTrigger(IContext<AudioEntity> context)
    {
        return context.CreateCollector(AudioMatcher.Muted.AddedOrRemoved());
    }

    protected override bool Filter(AudioEntity entity)
    {
        return true;
    }

    public void Initialize()
    {
        // Only a stored 1 means muted; a missing key or any other value starts unmuted.
        var muted = PlayerPrefs.GetInt(Key, 0) == 1;
        _contexts.audio.isMuted = muted;
    }

    protected override void Execute(List<AudioEntity> entities)
    {
        PlayerPrefs.SetInt(Key, _contexts.audio.isMuted ? 1 : 0);
    }
}
