/// <summary>
/// Calls the FinishField listeners stored on the same entity whenever that entity gains the
/// FinishField flag.
/// </summary>
public sealed class FinishFieldEventSystem : Entitas.ReactiveSystem<GameEntity> {
    private readonly System.Collections.Generic.List<IFinishFieldListener> _listenerBuffer;

    public FinishFieldEventSystem(Contexts contexts) : base(contexts.game) {
        _listenerBuffer = new System.Collections.Generic.List<IFinishFieldListener>();
    }

    protected override Entitas.ICollector<GameEntity> GetTrigger(Entitas.IContext<GameEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector<GameEntity>(context, Entitas.TriggerOnEventMatcherExtension.Added<GameEntity>(GameMatcher.FinishField));
    }

    protected override bool Filter(GameEntity entity) {
        // Both checks must hold when the system runs: an entity that lost the flag, or that never
        // had listeners attached, is skipped rather than dispatched.
        return entity.isFinishField && entity.hasFinishFieldListener;
    }

    protected override void Execute(System.Collections.Generic.List<GameEntity> entities) {
        foreach (var e in entities) {
            _listenerBuffer.Clear();
            // Working on a copy lets a callback unregister itself from the component's list while
            // iteration continues.
            _listenerBuffer.AddRange(e.finishFieldListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnFinishField(e);
            }
        }
    }
}
