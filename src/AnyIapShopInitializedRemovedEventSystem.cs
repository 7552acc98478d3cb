/*
 * Notifies AnyIapShopInitializedRemoved listeners about each app entity that lost the
 * IapShopInitialized flag. Removal triggers collection, Filter discards entities that regained the
 * flag, and Execute delivers each remaining entity to every listener of every listener entity.
 */
using System.Collections.Generic;
using Entitas;

/// <summary>
/// Generated Any event: every AnyIapShopInitializedRemovedListener entity hears about each
/// entity whose IapShopInitialized was removed.
/// </summary>
public sealed class AnyIapShopInitializedRemovedEventSystem : ReactiveSystem<AppEntity> {

    readonly IGroup<AppEntity> _listeners;
    readonly List<AppEntity> _entityBuffer;
    readonly List<IAnyIapShopInitializedRemovedListener> _listenerBuffer;

    public AnyIapShopInitializedRemovedEventSystem(Contexts contexts) : base(contexts.app) {
        _listeners = contexts.app.GetGroup(AppMatcher.AnyIapShopInitializedRemovedListener);
        _entityBuffer = new List<AppEntity>();
        _listenerBuffer = new List<IAnyIapShopInitializedRemovedListener>();
    }

    protected override ICollector<AppEntity> GetTrigger(IContext<AppEntity> context) {
        return context.CreateCollector(AppMatcher.IapShopInitialized.Removed());
    }

    protected override bool Filter(AppEntity entity) {
        // The negation mirrors the Removed trigger: only entities still without the flag at
        // execution time are reported.
        return !entity.isIapShopInitialized;
    }

    protected override void Execute(List<AppEntity> entities) {
        foreach (var e in entities) {
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                // Copying into the buffer lets a callback change this listener list without
                // invalidating the loop. The copy is cleared first so listeners from the previous
                // listener entity are not called again.
                _listenerBuffer.AddRange(listenerEntity.anyIapShopInitializedRemovedListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyIapShopInitializedRemoved(e);
                }
            }
        }
    }
}
