/*
 * Destroys each app entity carrying a TapticImpactFeedback component, so that component lasts only
 * until the next Cleanup call.
 */
using System.Collections.Generic;
using Entitas;

public sealed class DestroyTapticImpactFeedbackAppSystem : ICleanupSystem {
    readonly IGroup<AppEntity> _group;
    readonly List<AppEntity> _buffer = new List<AppEntity>();

    public DestroyTapticImpactFeedbackAppSystem(Contexts contexts) {
        _group = contexts.app.GetGroup(AppMatcher.TapticImpactFeedback);
    }

    public void Cleanup() {
        // GetEntities clears and refills _buffer on each call, so no new array is allocated per
        // cleanup.
        foreach (var e in _group.GetEntities(_buffer)) {
            e.Destroy();
        }
    }
}
