/// <summary>
/// Notifies the listeners on an entity when the ShowField flag is added to it; the flag carries no
/// data, so only the entity itself is passed.
/// </summary>
public sealed class ShowFieldEventSystem : Entitas.ReactiveSystem<GameEntity> {
    private readonly System.Collections.Generic.List<IShowFieldListener> _listenerBuffer;

    public ShowFieldEventSystem(Contexts contexts) : base(contexts.game) {
        _listenerBuffer = new System.Collections.Generic.List<IShowFieldListener>();
    }

    protected override Entitas.ICollector<GameEntity> GetTrigger(Entitas.IContext<GameEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector<GameEntity>(context, Entitas.TriggerOnEventMatcherExtension.Added<GameEntity>(GameMatcher.ShowField));
    }

    protected override bool Filter(GameEntity entity) {
        // Skips entities whose flag was removed before the run and entities that have no listeners
        // attached.
        return entity.isShowField && entity.hasShowFieldListener;
    }

    protected override void Execute(System.Collections.Generic.List<GameEntity> entities) {
        foreach (var e in entities) {
            _listenerBuffer.Clear();
            // Iterating a copy keeps the loop valid if a callback changes the listener list.
            _listenerBuffer.AddRange(e.showFieldListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnShowField(e);
            }
        }
    }
}
