/*
 * Forwards each added or replaced ProcessMove component on a game entity to every AnyProcessMove
 * listener. Collected entities must still hold ProcessMove to pass Filter, and Execute reads the
 * component once and passes its four fields to each listener of each listener entity.
 */
using System.Collections.Generic;
using Entitas;

/// <summary>
/// Generated Any event: every AnyProcessMoveListener entity hears about each
/// entity whose ProcessMove was added or replaced.
/// </summary>
public sealed class AnyProcessMoveEventSystem : ReactiveSystem<GameEntity> {

    readonly IGroup<GameEntity> _listeners;
    readonly List<GameEntity> _entityBuffer;
    readonly List<IAnyProcessMoveListener> _listenerBuffer;

    public AnyProcessMoveEventSystem(Contexts contexts) : base(contexts.game) {
        _listeners = contexts.game.GetGroup(GameMatcher.AnyProcessMoveListener);
        _entityBuffer = new List<GameEntity>();
        _listenerBuffer = new List<IAnyProcessMoveListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.ProcessMove.Added());
    }

    protected override bool Filter(GameEntity entity) {
        return entity.hasProcessMove;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var e in entities) {
            // A single read per changed entity means all listeners receive field values from the
            // same component.
            var component = e.processMove;
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.anyProcessMoveListener.value);
                foreach (var listener in _listenerBuffer) {
                    // Arguments are passed in the order GameFrom, GameTo, ViewFrom, ViewTo, and
                    // that order must match the listener method's parameters.
                    listener.OnAnyProcessMove(e, component.GameFrom, component.GameTo, component.ViewFrom, component.ViewTo);
                }
            }
        }
    }
}
