/*
 * Informs every AnyPauseRemoved listener when a game entity loses the Pause flag. Removals are
 * collected, Filter keeps only entities still unpaused at execution, and Execute calls each
 * listener with the entity.
 */
using System.Collections.Generic;
using Entitas;

/// <summary>
/// Generated Any event: every AnyPauseRemovedListener entity hears about each
/// entity that loses the Pause flag.
/// </summary>
public sealed class AnyPauseRemovedEventSystem : ReactiveSystem<GameEntity> {

    readonly IGroup<GameEntity> _listeners;
    readonly List<GameEntity> _entityBuffer;
    readonly List<IAnyPauseRemovedListener> _listenerBuffer;

    public AnyPauseRemovedEventSystem(Contexts contexts) : base(contexts.game) {
        _listeners = contexts.game.GetGroup(GameMatcher.AnyPauseRemovedListener);
        _entityBuffer = new List<GameEntity>();
        _listenerBuffer = new List<IAnyPauseRemovedListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.Pause.Removed());
    }

    protected override bool Filter(GameEntity entity) {
        // Re-paused entities are dropped here, which pairs with the Removed trigger so that a
        // remove followed by a re-add sends nothing.
        return !entity.isPause;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var e in entities) {
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                // The listener list is copied so that callbacks can modify it without breaking
                // this enumeration.
                _listenerBuffer.AddRange(listenerEntity.anyPauseRemovedListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyPauseRemoved(e);
                }
            }
        }
    }
}
