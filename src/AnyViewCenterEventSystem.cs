/// <summary>
/// Broadcasts each newly added ViewCenter to every listener registered anywhere in the game
/// context, not only to listeners on the changed entity. Each call gets the center value and the
/// level diameter, so two changed entities and three listener entities with two listeners each give
/// twelve calls.
/// </summary>
public sealed class AnyViewCenterEventSystem : Entitas.ReactiveSystem<GameEntity> {
    private readonly Entitas.IGroup<GameEntity> _listeners;
    private readonly System.Collections.Generic.List<GameEntity> _entityBuffer;
    private readonly System.Collections.Generic.List<IAnyViewCenterListener> _listenerBuffer;

    public AnyViewCenterEventSystem(Contexts contexts) : base(contexts.game) {
        // Live group of every entity holding the listener component, so listeners registered later
        // are reached on the next run.
        _listeners = contexts.game.GetGroup(GameMatcher.AnyViewCenterListener);
        _entityBuffer = new System.Collections.Generic.List<GameEntity>();
        _listenerBuffer = new System.Collections.Generic.List<IAnyViewCenterListener>();
    }

    protected override Entitas.ICollector<GameEntity> GetTrigger(Entitas.IContext<GameEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector<GameEntity>(context, Entitas.TriggerOnEventMatcherExtension.Added<GameEntity>(GameMatcher.ViewCenter));
    }

    protected override bool Filter(GameEntity entity) {
        return entity.hasViewCenter;
    }

    protected override void Execute(System.Collections.Generic.List<GameEntity> entities) {
        foreach (var e in entities) {
            var component = e.viewCenter;
            foreach (var entity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                // The list is copied first so that a listener can add or remove listeners during
                // its callback without breaking this loop.
                _listenerBuffer.AddRange(entity.anyViewCenterListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyViewCenter(e, component.Value, component.LevelDiameter);
                }
            }
        }
    }
}
