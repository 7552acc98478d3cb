/*
 * Sends every AnyProgress listener the Progress value of each app entity where that component was
 * added or replaced. The collector gathers changed entities, Filter keeps those still holding
 * Progress, and Execute reads the value once per entity before notifying all listeners.
 */
using System.Collections.Generic;
using Entitas;

/// <summary>
/// Generated Any event: every AnyProgressListener entity hears about each
/// entity whose Progress was added or replaced.
/// </summary>
public sealed class AnyProgressEventSystem : ReactiveSystem<AppEntity> {

    readonly IGroup<AppEntity> _listeners;
    readonly List<AppEntity> _entityBuffer;
    readonly List<IAnyProgressListener> _listenerBuffer;

    public AnyProgressEventSystem(Contexts contexts) : base(contexts.app) {
        _listeners = contexts.app.GetGroup(AppMatcher.AnyProgressListener);
        _entityBuffer = new List<AppEntity>();
        _listenerBuffer = new List<IAnyProgressListener>();
    }

    protected override ICollector<AppEntity> GetTrigger(IContext<AppEntity> context) {
        return context.CreateCollector(AppMatcher.Progress.Added());
    }

    protected override bool Filter(AppEntity entity) {
        // Entities whose Progress was removed after collection are skipped, so e.progress below is
        // always present.
        return entity.hasProgress;
    }

    protected override void Execute(List<AppEntity> entities) {
        foreach (var e in entities) {
            var component = e.progress;
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                // Copying into the buffer lets a listener add or remove itself during
                // OnAnyProgress without invalidating the loop.
                _listenerBuffer.AddRange(listenerEntity.anyProgressListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyProgress(e, component.Value);
                }
            }
        }
    }
}
