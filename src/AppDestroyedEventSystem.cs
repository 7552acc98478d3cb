/*
 * Calls back the listeners stored on each App entity when the Destroyed flag is added to it. The
 * collector gathers such entities, Filter checks them again when the system runs, and Execute
 * notifies every listener of each entity.
 */
using System.Collections.Generic;
using Entitas;

/// <summary>
/// Generated Self event: an App entity flagged Destroyed tells the listeners registered on itself.
/// </summary>
public sealed class AppDestroyedEventSystem : ReactiveSystem<AppEntity> {

    readonly List<IAppDestroyedListener> _listenerBuffer;

    public AppDestroyedEventSystem(Contexts contexts) : base(contexts.app) {
        _listenerBuffer = new List<IAppDestroyedListener>();
    }

    protected override ICollector<AppEntity> GetTrigger(IContext<AppEntity> context) {
        return context.CreateCollector(AppMatcher.Destroyed.Added());
    }

    protected override bool Filter(AppEntity entity) {
        return entity.isDestroyed && entity.hasAppDestroyedListener;
    }

    protected override void Execute(List<AppEntity> entities) {
        foreach (var e in entities) {
            _listenerBuffer.Clear();
            // The copy lets a listener remove itself during OnDestroyed without changing the list
            // being walked.
            _listenerBuffer.AddRange(e.appDestroyedListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnDestroyed(e);
            }
        }
    }
}
