/*
 * Mirrors the game-over event for removal: when the GameOver flag is cleared from a game entity,
 * every any-game-over-removed listener gets OnAnyGameOverRemoved with that entity.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;

public sealed class AnyGameOverRemovedEventSystem : ReactiveSystem<GameEntity> {

    readonly IGroup<GameEntity> _listeners;
    readonly List<GameEntity> _entityBuffer;
    readonly List<IAnyGameOverRemovedListener> _listenerBuffer;

    public AnyGameOverRemovedEventSystem(Contexts contexts) : base(contexts.game) {
        _listeners = contexts.game.GetGroup(GameMatcher.AnyGameOverRemovedListener);
        _entityBuffer = new List<GameEntity>();
        _listenerBuffer = new List<IAnyGameOverRemovedListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        // Removed() collects an entity at the moment the flag goes away, not while it stays
        // absent.
        return context.CreateCollector(GameMatcher.GameOver.Removed());
    }

    protected override bool Filter(GameEntity entity) {
        // Inverted check: if the flag was set again before execution, no removal event is sent.
        return !entity.isGameOver;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var e in entities) {
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                // The copy keeps iteration valid if a callback edits the listener list.
                _listenerBuffer.AddRange(listenerEntity.anyGameOverRemovedListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyGameOverRemoved(e);
                }
            }
        }
    }
}
