/*
 * Notifies the listeners stored on a Game entity when that entity gains the TopModal flag. Filter
 * skips entities that no longer have the flag or have no TopModalListener by the time the system
 * runs. Each listener receives only the entity itself.
 */
using System.Collections.Generic;
using Entitas;

/// <summary>
/// Generated Self event: a Game entity that gains the TopModal flag tells the listeners registered
/// on itself.
/// </summary>
public sealed class TopModalEventSystem : ReactiveSystem<GameEntity> {

    readonly List<ITopModalListener> _listenerBuffer;

    public TopModalEventSystem(Contexts contexts) : base(contexts.game) {
        _listenerBuffer = new List<ITopModalListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.TopModal.Added());
    }

    protected override bool Filter(GameEntity entity) {
        return entity.isTopModal && entity.hasTopModalListener;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var e in entities) {
            _listenerBuffer.Clear();
            // Listeners are copied into a buffer reused across entities before any are called. A
            // callback that adds or removes listeners therefore does not disturb this loop.
            _listenerBuffer.AddRange(e.topModalListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnTopModal(e);
            }
        }
    }
}
