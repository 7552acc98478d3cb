/*
 * Destroys each app entity carrying a TapticNotificationFeedback component, so that component
 * lasts only until the next Cleanup call.
 */
using System.Collections.Generic;
using Entitas;

public sealed class DestroyTapticNotificationFeedbackAppSystem : ICleanupSystem {
    readonly IGroup<AppEntity> _group;
    readonly List<AppEntity> _buffer = new List<AppEntity>();

    public DestroyTapticNotificationFeedbackAppSystem(Contexts contexts) {
        _group = contexts.app.GetGroup(AppMatcher.TapticNotificationFeedback);
    }

    public void Cleanup() {
        // The buffer holds a copy of the group, so destroying entities mid-loop does not change
        // what is being iterated.
        foreach (var e in _group.GetEntities(_buffer)) {
            e.Destroy();
        }
    }
}
