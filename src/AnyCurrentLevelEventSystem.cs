/*
 * Notifies every registered any-current-level listener when a CurrentLevel component is added to a
 * game entity, passing the entity and the component's five fields once Filter confirms the
 * component is still there.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;

public sealed class AnyCurrentLevelEventSystem : ReactiveSystem<GameEntity> {

    readonly IGroup<GameEntity> _listeners;
    readonly List<GameEntity> _entityBuffer;
    readonly List<IAnyCurrentLevelListener> _listenerBuffer;

    public AnyCurrentLevelEventSystem(Contexts contexts) : base(contexts.game) {
        _listeners = contexts.game.GetGroup(GameMatcher.AnyCurrentLevelListener);
        _entityBuffer = new List<GameEntity>();
        _listenerBuffer = new List<IAnyCurrentLevelListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.CurrentLevel.Added());
    }

    /// <summary>
    /// Recheck at run time, because the component may be removed after the collector picked the
    /// entity up.
    /// </summary>
    protected override bool Filter(GameEntity entity) {
        return entity.hasCurrentLevel;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var e in entities) {
            var component = e.currentLevel;
            // Calls fan out per entity, per listener entity, per listener: two changed entities
            // and three listener entities give six rounds.
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                // Listeners are copied first so a callback may change this entity's listener list
                // without breaking the loop below.
                _listenerBuffer.AddRange(listenerEntity.anyCurrentLevelListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyCurrentLevel(e, component.Index, component.ViewOffset, component.Level, component.FlippedX, component.FlippedY);
                }
            }
        }
    }
}
