/*
 * Mirrors the VibrationEnabled event for removal: the collector records entities from which the
 * flag was removed, and Execute tells every IAnyVibrationEnabledRemovedListener about each of
 * them.
 */
using System.Collections.Generic;
using Entitas;

/// <summary>
/// Generated Any event: every AnyVibrationEnabledRemovedListener entity hears about each
/// entity whose VibrationEnabled was removed.
/// </summary>
public sealed class AnyVibrationEnabledRemovedEventSystem : ReactiveSystem<AppEntity> {

    readonly IGroup<AppEntity> _listeners;
    readonly List<AppEntity> _entityBuffer;
    readonly List<IAnyVibrationEnabledRemovedListener> _listenerBuffer;

    public AnyVibrationEnabledRemovedEventSystem(Contexts contexts) : base(contexts.app) {
        _listeners = contexts.app.GetGroup(AppMatcher.AnyVibrationEnabledRemovedListener);
        _entityBuffer = new List<AppEntity>();
        _listenerBuffer = new List<IAnyVibrationEnabledRemovedListener>();
    }

    protected override ICollector<AppEntity> GetTrigger(IContext<AppEntity> context) {
        // Removed() fires when an entity leaves the VibrationEnabled group, which includes the
        // flag entity being destroyed while flagged.
        return context.CreateCollector(AppMatcher.VibrationEnabled.Removed());
    }

    protected override bool Filter(AppEntity entity) {
        // The test is inverted: if the flag was set again before execution, the entity is skipped,
        // so listeners only hear about entities that are still without it.
        return !entity.isVibrationEnabled;
    }

    protected override void Execute(List<AppEntity> entities) {
        foreach (var e in entities) {
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.anyVibrationEnabledRemovedListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyVibrationEnabledRemoved(e);
                }
            }
        }
    }
}
