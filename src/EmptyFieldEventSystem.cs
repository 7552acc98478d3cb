/// <summary>
/// Notifies only the entity's own EmptyField listeners when that entity gains the EmptyField flag;
/// listeners on other entities are not called.
/// </summary>
public sealed class EmptyFieldEventSystem : Entitas.ReactiveSystem<GameEntity> {
    private readonly System.Collections.Generic.List<IEmptyFieldListener> _listenerBuffer;

    public EmptyFieldEventSystem(Contexts contexts) : base(contexts.game) {
        _listenerBuffer = new System.Collections.Generic.List<IEmptyFieldListener>();
    }

    protected override Entitas.ICollector<GameEntity> GetTrigger(Entitas.IContext<GameEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector<GameEntity>(context, Entitas.TriggerOnEventMatcherExtension.Added<GameEntity>(GameMatcher.EmptyField));
    }

    protected override bool Filter(GameEntity entity) {
        // Rechecks the flag because it may have been cleared between collection and execution, and
        // skips entities without a listener component, whose value Execute would otherwise read.
        return entity.isEmptyField && entity.hasEmptyFieldListener;
    }

    protected override void Execute(System.Collections.Generic.List<GameEntity> entities) {
        foreach (var e in entities) {
            _listenerBuffer.Clear();
            // Working on a copy lets a callback unregister itself while iteration continues.
            _listenerBuffer.AddRange(e.emptyFieldListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnEmptyField(e);
            }
        }
    }
}
