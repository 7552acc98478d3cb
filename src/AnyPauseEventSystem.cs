/*
 * Tells all AnyPause listeners about each game entity that gains the Pause flag. Additions are
 * collected, Filter checks that the flag is still set when the system runs, and Execute delivers
 * each such entity to every listener of every listener entity.
 */
using System.Collections.Generic;
using Entitas;

/// <summary>
/// Generated Any event: every AnyPauseListener entity hears about each
/// entity that gains the Pause flag.
/// </summary>
public sealed class AnyPauseEventSystem : ReactiveSystem<GameEntity> {

    readonly IGroup<GameEntity> _listeners;
    readonly List<GameEntity> _entityBuffer;
    readonly List<IAnyPauseListener> _listenerBuffer;

    public AnyPauseEventSystem(Contexts contexts) : base(contexts.game) {
        _listeners = contexts.game.GetGroup(GameMatcher.AnyPauseListener);
        _entityBuffer = new List<GameEntity>();
        _listenerBuffer = new List<IAnyPauseListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.Pause.Added());
    }

    protected override bool Filter(GameEntity entity) {
        // An entity paused and unpaused before execution fails this check and produces no
        // callback.
        return entity.isPause;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var e in entities) {
            // The group snapshot is taken again for each changed entity, so listener entities
            // added by a callback are seen on the next entity.
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.anyPauseListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyPause(e);
                }
            }
        }
    }
}
