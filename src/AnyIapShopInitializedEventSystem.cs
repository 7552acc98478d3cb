/*
 * Works on the app context rather than the game context: when an app entity gains the
 * IapShopInitialized flag, each any-iap-shop-initialized listener receives OnAnyIapShopInitialized
 * with that entity.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;

public sealed class AnyIapShopInitializedEventSystem : ReactiveSystem<AppEntity> {

    readonly IGroup<AppEntity> _listeners;
    readonly List<AppEntity> _entityBuffer;
    readonly List<IAnyIapShopInitializedListener> _listenerBuffer;

    public AnyIapShopInitializedEventSystem(Contexts contexts) : base(contexts.app) {
        _listeners = contexts.app.GetGroup(AppMatcher.AnyIapShopInitializedListener);
        _entityBuffer = new List<AppEntity>();
        _listenerBuffer = new List<IAnyIapShopInitializedListener>();
    }

    protected override ICollector<AppEntity> GetTrigger(IContext<AppEntity> context) {
        return context.CreateCollector(AppMatcher.IapShopInitialized.Added());
    }

    protected override bool Filter(AppEntity entity) {
        // The flag must still be set when the system runs; otherwise nothing is sent.
        return entity.isIapShopInitialized;
    }

    protected override void Execute(List<AppEntity> entities) {
        foreach (var e in entities) {
            // Listener entities come from the app group, so listeners registered on game entities
            // are never reached.
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                // Copied so a listener may remove itself during its callback.
                _listenerBuffer.AddRange(listenerEntity.anyIapShopInitializedListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyIapShopInitialized(e);
                }
            }
        }
    }
}
