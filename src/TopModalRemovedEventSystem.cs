/*
 * Calls the listeners of Game entities whose TopModal flag was removed. The collector gathers
 * entities at removal, Filter keeps those still without the flag that carry a listener component,
 * and Execute calls each of their listeners with the entity.
 */
using System.Collections.Generic;
using Entitas;

/// <summary>
/// Generated Self event: a Game entity that loses the TopModal flag tells the listeners registered
/// on itself.
/// </summary>
public sealed class TopModalRemovedEventSystem : ReactiveSystem<GameEntity> {

    readonly List<ITopModalRemovedListener> _listenerBuffer;

    public TopModalRemovedEventSystem(Contexts contexts) : base(contexts.game) {
        _listenerBuffer = new List<ITopModalRemovedListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.TopModal.Removed());
    }

    protected override bool Filter(GameEntity entity) {
        // The flag may be set again between removal and Execute, so it is checked again here
        // rather than trusting the trigger.
        return !entity.isTopModal && entity.hasTopModalRemovedListener;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var e in entities) {
            // Copying into the reused buffer means the loop does not walk the component's own
            // collection, which a listener may change while it is being called.
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.topModalRemovedListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnTopModalRemoved(e);
            }
        }
    }
}
