/*
 * Delivers Position3 changes of a Game entity to the listeners stored on that same entity. The
 * collector gathers entities whose Position3 was added or replaced. Filter drops any that have
 * since lost Position3 or have no Position3Listener. Execute then calls OnPosition3 with the
 * entity and its position.
 */
using System.Collections.Generic;
using Entitas;

/// <summary>
/// Generated Self event: a Game entity whose Position3 was added or replaced tells the listeners
/// registered on itself.
/// </summary>
public sealed class Position3EventSystem : ReactiveSystem<GameEntity> {

    readonly List<IPosition3Listener> _listenerBuffer;

    public Position3EventSystem(Contexts contexts) : base(contexts.game) {
        _listenerBuffer = new List<IPosition3Listener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.Position3.Added());
    }

    protected override bool Filter(GameEntity entity) {
        return entity.hasPosition3 && entity.hasPosition3Listener;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var e in entities) {
            // The component is read once before the loop, so every listener gets the value taken
            // from this same instance.
            var component = e.position3;
            _listenerBuffer.Clear();
            // Copying into the reused buffer lets a listener change the entity's listener list
            // during its callback without altering the list being iterated.
            _listenerBuffer.AddRange(e.position3Listener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnPosition3(e, component.Value);
            }
        }
    }
}
