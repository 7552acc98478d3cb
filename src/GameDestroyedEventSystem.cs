/*
 * Tells a Game entity's own listeners when the Destroyed flag is added to it. The collector
 * gathers entities flagged in the frame, and Filter checks again that the flag and the listener
 * list are still present when Execute runs, because either may be gone by then.
 */
using System.Collections.Generic;
using Entitas;

/// <summary>
/// Generated Self event: a Game entity flagged Destroyed tells the listeners registered on itself.
/// </summary>
public sealed class GameDestroyedEventSystem : ReactiveSystem<GameEntity> {

    readonly List<IGameDestroyedListener> _listenerBuffer;

    public GameDestroyedEventSystem(Contexts contexts) : base(contexts.game) {
        _listenerBuffer = new List<IGameDestroyedListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.Destroyed.Added());
    }

    protected override bool Filter(GameEntity entity) {
        return entity.isDestroyed && entity.hasGameDestroyedListener;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var e in entities) {
            _listenerBuffer.Clear();
            // The listeners are copied first, so a listener that removes itself from the entity's
            // list during its call does not disturb the loop.
            _listenerBuffer.AddRange(e.gameDestroyedListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnDestroyed(e);
            }
        }
    }
}
