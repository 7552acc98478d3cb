/// <summary>
/// Relays the addition of the MoveableField flag on an entity to the listeners attached to that
/// same entity; no data beyond the entity is passed.
/// </summary>
public sealed class MoveableFieldEventSystem : Entitas.ReactiveSystem<GameEntity> {
    private readonly System.Collections.Generic.List<IMoveableFieldListener> _listenerBuffer;

    public MoveableFieldEventSystem(Contexts contexts) : base(contexts.game) {
        _listenerBuffer = new System.Collections.Generic.List<IMoveableFieldListener>();
    }

    protected override Entitas.ICollector<GameEntity> GetTrigger(Entitas.IContext<GameEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector<GameEntity>(context, Entitas.TriggerOnEventMatcherExtension.Added<GameEntity>(GameMatcher.MoveableField));
    }

    protected override bool Filter(GameEntity entity) {
        // An entity that gains the flag without a listener component is collected but dropped
        // here, so nothing is called for it.
        return entity.isMoveableField && entity.hasMoveableFieldListener;
    }

    protected override void Execute(System.Collections.Generic.List<GameEntity> entities) {
        foreach (var e in entities) {
            _listenerBuffer.Clear();
            // The buffer is shared by all entities and cleared first, so no listener from the
            // previous entity is called again.
            _listenerBuffer.AddRange(e.moveableFieldListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnMoveableField(e);
            }
        }
    }
}
