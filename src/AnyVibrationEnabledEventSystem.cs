/*
 * Raises an app-context event when the VibrationEnabled flag is set: the collector catches the
 * flag being added, and Filter discards entities on which it was cleared again. Execute then calls
 * OnAnyVibrationEnabled on every listener of every AnyVibrationEnabledListener entity for each
 * flagged entity.
 */
using System.Collections.Generic;
using Entitas;

/// <summary>
/// Generated Any event: every AnyVibrationEnabledListener entity hears about each
/// entity whose VibrationEnabled was added.
/// </summary>
public sealed class AnyVibrationEnabledEventSystem : ReactiveSystem<AppEntity> {

    readonly IGroup<AppEntity> _listeners;
    readonly List<AppEntity> _entityBuffer;
    readonly List<IAnyVibrationEnabledListener> _listenerBuffer;

    public AnyVibrationEnabledEventSystem(Contexts contexts) : base(contexts.app) {
        _listeners = contexts.app.GetGroup(AppMatcher.AnyVibrationEnabledListener);
        _entityBuffer = new List<AppEntity>();
        _listenerBuffer = new List<IAnyVibrationEnabledListener>();
    }

    protected override ICollector<AppEntity> GetTrigger(IContext<AppEntity> context) {
        return context.CreateCollector(AppMatcher.VibrationEnabled.Added());
    }

    /// <summary>
    /// Checking the flag again matters because an add and a remove can both happen before the
    /// system executes.
    /// </summary>
    protected override bool Filter(AppEntity entity) {
        return entity.isVibrationEnabled;
    }

    protected override void Execute(List<AppEntity> entities) {
        foreach (var e in entities) {
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                // A snapshot of the list keeps enumeration valid if a listener unsubscribes inside
                // its callback.
                _listenerBuffer.AddRange(listenerEntity.anyVibrationEnabledListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyVibrationEnabled(e);
                }
            }
        }
    }
}
