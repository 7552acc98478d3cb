/*
 * Broadcasts added or replaced LevelScore values on game entities to all AnyLevelScore listeners.
 * The collector gathers changed entities, Filter keeps only those still holding LevelScore, and
 * Execute passes the entity and its Value to each listener.
 */
using System.Collections.Generic;
using Entitas;

/// <summary>
/// Generated Any event: every AnyLevelScoreListener entity hears about each
/// entity whose LevelScore was added or replaced.
/// </summary>
public sealed class AnyLevelScoreEventSystem : ReactiveSystem<GameEntity> {

    readonly IGroup<GameEntity> _listeners;
    readonly List<GameEntity> _entityBuffer;
    readonly List<IAnyLevelScoreListener> _listenerBuffer;

    public AnyLevelScoreEventSystem(Contexts contexts) : base(contexts.game) {
        _listeners = contexts.game.GetGroup(GameMatcher.AnyLevelScoreListener);
        _entityBuffer = new List<GameEntity>();
        _listenerBuffer = new List<IAnyLevelScoreListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.LevelScore.Added());
    }

    protected override bool Filter(GameEntity entity) {
        // An entity that lost LevelScore between collection and execution is skipped, so the read
        // of e.levelScore below always finds a component.
        return entity.hasLevelScore;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var e in entities) {
            var component = e.levelScore;
            // For 1 changed entity and 2 listener entities with 3 and 0 listeners, the inner loop
            // runs 3 callbacks in total.
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.anyLevelScoreListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyLevelScore(e, component.Value);
                }
            }
        }
    }
}
