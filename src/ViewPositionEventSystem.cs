/// <summary>
/// Sends a newly added ViewPosition to the listeners attached to the same entity, passing the
/// position value along with the entity.
/// </summary>
public sealed class ViewPositionEventSystem : Entitas.ReactiveSystem<GameEntity> {
    private readonly System.Collections.Generic.List<IViewPositionListener> _listenerBuffer;

    public ViewPositionEventSystem(Contexts contexts) : base(contexts.game) {
        _listenerBuffer = new System.Collections.Generic.List<IViewPositionListener>();
    }

    protected override Entitas.ICollector<GameEntity> GetTrigger(Entitas.IContext<GameEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector<GameEntity>(context, Entitas.TriggerOnEventMatcherExtension.Added<GameEntity>(GameMatcher.ViewPosition));
    }

    protected override bool Filter(GameEntity entity) {
        // Requires the position still to be present when the system runs, because Execute reads
        // it, and skips entities without listeners.
        return entity.hasViewPosition && entity.hasViewPositionListener;
    }

    protected override void Execute(System.Collections.Generic.List<GameEntity> entities) {
        foreach (var e in entities) {
            // Read once before the loop, so all listeners on this entity receive the same
            // position.
            var component = e.viewPosition;
            _listenerBuffer.Clear();
            // The shared buffer is cleared and refilled per entity, and the copy lets callbacks
            // change the listener list safely.
            _listenerBuffer.AddRange(e.viewPositionListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnViewPosition(e, component.Value);
            }
        }
    }
}
