/*
 * Calls OnAnyGameOver on every listener held by any-game-over listener entities each time the
 * GameOver flag is set on a game entity.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;

public sealed class AnyGameOverEventSystem : ReactiveSystem<GameEntity> {

    readonly IGroup<GameEntity> _listeners;
    readonly List<GameEntity> _entityBuffer;
    readonly List<IAnyGameOverListener> _listenerBuffer;

    public AnyGameOverEventSystem(Contexts contexts) : base(contexts.game) {
        _listeners = contexts.game.GetGroup(GameMatcher.AnyGameOverListener);
        _entityBuffer = new List<GameEntity>();
        _listenerBuffer = new List<IAnyGameOverListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.GameOver.Added());
    }

    protected override bool Filter(GameEntity entity) {
        // Skips entities whose flag was cleared again before this system ran.
        return entity.isGameOver;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var e in entities) {
            // GetEntities refills the reused _entityBuffer with the group's current entities.
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                // Copying into a buffer lets a listener unsubscribe during its own callback.
                _listenerBuffer.AddRange(listenerEntity.anyGameOverListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyGameOver(e);
                }
            }
        }
    }
}
