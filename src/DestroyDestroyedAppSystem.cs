/*
 * Cleanup step that destroys every app entity flagged Destroyed each time Cleanup runs.
 */
using System.Collections.Generic;
using Entitas;

public sealed class DestroyDestroyedAppSystem : ICleanupSystem {
    readonly IGroup<AppEntity> _group;
    readonly List<AppEntity> _buffer = new List<AppEntity>();

    public DestroyDestroyedAppSystem(Contexts contexts) {
        _group = contexts.app.GetGroup(AppMatcher.Destroyed);
    }

    public void Cleanup() {
        // Loops over the buffer copy, so Destroy can shrink the group without disturbing the
        // iteration.
        foreach (var e in _group.GetEntities(_buffer)) {
            e.Destroy();
        }
    }
}
