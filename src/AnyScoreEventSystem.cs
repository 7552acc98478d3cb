/*
 * Forwards Score changes in the game context to listeners: a collector gathers entities whose
 * Score was added, Filter drops those that lost it, and Execute calls each IAnyScoreListener on
 * each listener entity once per collected entity.
 */
using System.Collections.Generic;
using Entitas;

/// <summary>
/// Generated Any event: every AnyScoreListener entity hears about each
/// entity whose Score was added or replaced.
/// </summary>
public sealed class AnyScoreEventSystem : ReactiveSystem<GameEntity> {

    readonly IGroup<GameEntity> _listeners;
    readonly List<GameEntity> _entityBuffer;
    readonly List<IAnyScoreListener> _listenerBuffer;

    public AnyScoreEventSystem(Contexts contexts) : base(contexts.game) {
        _listeners = contexts.game.GetGroup(GameMatcher.AnyScoreListener);
        _entityBuffer = new List<GameEntity>();
        _listenerBuffer = new List<IAnyScoreListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.Score.Added());
    }

    /// <summary>
    /// A collected entity may have lost Score before execution; skipping it keeps e.score from
    /// being read when the component is absent.
    /// </summary>
    protected override bool Filter(GameEntity entity) {
        return entity.hasScore;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var e in entities) {
            var component = e.score;
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                // Copying first lets a callback change this list without breaking the loop over
                // it.
                _listenerBuffer.AddRange(listenerEntity.anyScoreListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyScore(e, component.Value);
                }
            }
        }
    }
}
