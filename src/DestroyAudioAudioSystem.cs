/*
 * Cleanup step that destroys every audio entity holding an Audio component.
 */
using System.Collections.Generic;
using Entitas;

public sealed class DestroyAudioAudioSystem : ICleanupSystem {
    readonly IGroup<AudioEntity> _group;
    readonly List<AudioEntity> _buffer = new List<AudioEntity>();

    public DestroyAudioAudioSystem(Contexts contexts) {
        _group = contexts.audio.GetGroup(AudioMatcher.Audio);
    }

    public void Cleanup() {
        // The group is first copied into the reused buffer, because each Destroy removes its
        // entity from the group.
        foreach (var e in _group.GetEntities(_buffer)) {
            e.Destroy();
        }
    }
}
