/// <summary>
/// Passes a newly added ProcessMove component to the listeners on the same entity, handing over the
/// component's game-side and view-side origin and destination.
/// </summary>
public sealed class ProcessMoveEventSystem : Entitas.ReactiveSystem<GameEntity> {
    private readonly System.Collections.Generic.List<IProcessMoveListener> _listenerBuffer;

    public ProcessMoveEventSystem(Contexts contexts) : base(contexts.game) {
        _listenerBuffer = new System.Collections.Generic.List<IProcessMoveListener>();
    }

    protected override Entitas.ICollector<GameEntity> GetTrigger(Entitas.IContext<GameEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector<GameEntity>(context, Entitas.TriggerOnEventMatcherExtension.Added<GameEntity>(GameMatcher.ProcessMove));
    }

    protected override bool Filter(GameEntity entity) {
        // The component must still be present when the system runs, because Execute reads its four
        // fields.
        return entity.hasProcessMove && entity.hasProcessMoveListener;
    }

    protected override void Execute(System.Collections.Generic.List<GameEntity> entities) {
        foreach (var e in entities) {
            // Read once for each entity, so every listener on that entity receives the same four
            // values in one call each.
            var component = e.processMove;
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.processMoveListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnProcessMove(e, component.GameFrom, component.GameTo, component.ViewFrom, component.ViewTo);
            }
        }
    }
}
