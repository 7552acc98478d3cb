/// <summary>
/// Calls the StartField listeners held by an entity each time that entity gains the StartField
/// flag, passing only the entity.
/// </summary>
public sealed class StartFieldEventSystem : Entitas.ReactiveSystem<GameEntity> {
    private readonly System.Collections.Generic.List<IStartFieldListener> _listenerBuffer;

    public StartFieldEventSystem(Contexts contexts) : base(contexts.game) {
        _listenerBuffer = new System.Collections.Generic.List<IStartFieldListener>();
    }

    protected override Entitas.ICollector<GameEntity> GetTrigger(Entitas.IContext<GameEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector<GameEntity>(context, Entitas.TriggerOnEventMatcherExtension.Added<GameEntity>(GameMatcher.StartField));
    }

    protected override bool Filter(GameEntity entity) {
        // Both the flag and the listener component must be present at run time; an entity missing
        // either is dropped without any call.
        return entity.isStartField && entity.hasStartFieldListener;
    }

    protected override void Execute(System.Collections.Generic.List<GameEntity> entities) {
        foreach (var e in entities) {
            _listenerBuffer.Clear();
            // The copy protects this loop from listeners that add or remove entries during their
            // callback.
            _listenerBuffer.AddRange(e.startFieldListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnStartField(e);
            }
        }
    }
}
