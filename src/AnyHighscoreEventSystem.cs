/*
 * Broadcasts a newly added Highscore value from a game entity to every registered any-highscore
 * listener, sending both the entity and the value.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;

public sealed class AnyHighscoreEventSystem : ReactiveSystem<GameEntity> {

    readonly IGroup<GameEntity> _listeners;
    readonly List<GameEntity> _entityBuffer;
    readonly List<IAnyHighscoreListener> _listenerBuffer;

    public AnyHighscoreEventSystem(Contexts contexts) : base(contexts.game) {
        _listeners = contexts.game.GetGroup(GameMatcher.AnyHighscoreListener);
        _entityBuffer = new List<GameEntity>();
        _listenerBuffer = new List<IAnyHighscoreListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.Highscore.Added());
    }

    protected override bool Filter(GameEntity entity) {
        // Guards against a Highscore removed between collection and execution.
        return entity.hasHighscore;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var e in entities) {
            // Read once per entity, so all listeners see the same value.
            var component = e.highscore;
            // Each listener entity may hold several listeners, and every one is called.
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                // The snapshot lets callbacks add or remove listeners without breaking the loop.
                _listenerBuffer.AddRange(listenerEntity.anyHighscoreListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyHighscore(e, component.Value);
                }
            }
        }
    }
}
