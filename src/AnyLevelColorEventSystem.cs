/*
 * Sends every AnyLevelColor listener the new LevelColor value of each game entity where that
 * component was added or replaced. Collected entities must still have the component to pass
 * Filter, then Execute reads it once and calls all listeners of all listener entities.
 */
using System.Collections.Generic;
using Entitas;

/// <summary>
/// Generated Any event: every AnyLevelColorListener entity hears about each
/// entity whose LevelColor was added or replaced.
/// </summary>
public sealed class AnyLevelColorEventSystem : ReactiveSystem<GameEntity> {

    readonly IGroup<GameEntity> _listeners;
    readonly List<GameEntity> _entityBuffer;
    readonly List<IAnyLevelColorListener> _listenerBuffer;

    public AnyLevelColorEventSystem(Contexts contexts) : base(contexts.game) {
        _listeners = contexts.game.GetGroup(GameMatcher.AnyLevelColorListener);
        _entityBuffer = new List<GameEntity>();
        _listenerBuffer = new List<IAnyLevelColorListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.LevelColor.Added());
    }

    protected override bool Filter(GameEntity entity) {
        return entity.hasLevelColor;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var e in entities) {
            // Captured before the listener loops, so every listener called for this entity gets
            // the Value from the same component.
            var component = e.levelColor;
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                // The copy keeps iteration valid if a callback adds or removes a listener on this
                // list.
                _listenerBuffer.AddRange(listenerEntity.anyLevelColorListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyLevelColor(e, component.Value);
                }
            }
        }
    }
}
