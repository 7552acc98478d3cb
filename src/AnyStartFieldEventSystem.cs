/*
 * Notifies listeners when game entities gain the StartField flag: the collector records each flag
 * addition, Filter keeps only entities still flagged, and Execute passes each entity to every
 * IAnyStartFieldListener held by every listener entity.
 */
using System.Collections.Generic;
using Entitas;

/// <summary>
/// Generated Any event: every AnyStartFieldListener entity hears about each
/// entity that gains the StartField flag.
/// </summary>
public sealed class AnyStartFieldEventSystem : ReactiveSystem<GameEntity> {

    readonly IGroup<GameEntity> _listeners;
    readonly List<GameEntity> _entityBuffer;
    readonly List<IAnyStartFieldListener> _listenerBuffer;

    public AnyStartFieldEventSystem(Contexts contexts) : base(contexts.game) {
        _listeners = contexts.game.GetGroup(GameMatcher.AnyStartFieldListener);
        _entityBuffer = new List<GameEntity>();
        _listenerBuffer = new List<IAnyStartFieldListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.StartField.Added());
    }

    /// <summary>
    /// Drops entities whose flag was cleared again between collection and this run.
    /// </summary>
    protected override bool Filter(GameEntity entity) {
        return entity.isStartField;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var e in entities) {
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                // The listener list is copied so a callback may add or remove listeners without
                // invalidating the enumeration.
                _listenerBuffer.AddRange(listenerEntity.anyStartFieldListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyStartField(e);
                }
            }
        }
    }
}
