/*
 * Calls every AnyLose listener for each game entity that gains the Lose flag. The collector
 * records additions, Filter confirms the flag at execution time, and Execute delivers the entity
 * itself, since a flag carries no value.
 */
using System.Collections.Generic;
using Entitas;

/// <summary>
/// Generated Any event: every AnyLoseListener entity hears about each
/// entity that gains the Lose flag.
/// </summary>
public sealed class AnyLoseEventSystem : ReactiveSystem<GameEntity> {

    readonly IGroup<GameEntity> _listeners;
    readonly List<GameEntity> _entityBuffer;
    readonly List<IAnyLoseListener> _listenerBuffer;

    public AnyLoseEventSystem(Contexts contexts) : base(contexts.game) {
        _listeners = contexts.game.GetGroup(GameMatcher.AnyLoseListener);
        _entityBuffer = new List<GameEntity>();
        _listenerBuffer = new List<IAnyLoseListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.Lose.Added());
    }

    protected override bool Filter(GameEntity entity) {
        // Skips entities whose Lose flag was cleared before this system ran.
        return entity.isLose;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var e in entities) {
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                // Listeners are copied first, so a callback may change the listener list safely
                // during the loop.
                _listenerBuffer.AddRange(listenerEntity.anyLoseListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyLose(e);
                }
            }
        }
    }
}
