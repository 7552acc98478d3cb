/// <summary>
/// Tells every AnyWin listener in the game context, whichever entity holds it, each time an entity
/// gains the Win flag. A collector gathers entities on Win, Filter drops those whose flag was
/// cleared before the run, and a nested loop passes only the winning entity to each listener.
/// </summary>
public sealed class AnyWinEventSystem : Entitas.ReactiveSystem<GameEntity> {
    private readonly Entitas.IGroup<GameEntity> _listeners;
    private readonly System.Collections.Generic.List<GameEntity> _entityBuffer;
    private readonly System.Collections.Generic.List<IAnyWinListener> _listenerBuffer;

    public AnyWinEventSystem(Contexts contexts) : base(contexts.game) {
        _listeners = contexts.game.GetGroup(GameMatcher.AnyWinListener);
        _entityBuffer = new System.Collections.Generic.List<GameEntity>();
        _listenerBuffer = new System.Collections.Generic.List<IAnyWinListener>();
    }

    protected override Entitas.ICollector<GameEntity> GetTrigger(Entitas.IContext<GameEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector<GameEntity>(context, Entitas.TriggerOnEventMatcherExtension.Added<GameEntity>(GameMatcher.Win));
    }

    protected override bool Filter(GameEntity entity) {
        return entity.isWin;
    }

    protected override void Execute(System.Collections.Generic.List<GameEntity> entities) {
        foreach (var e in entities) {
            // The entity buffer is reused on each run so that no new list of listener entities is
            // allocated.
            foreach (var entity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(entity.anyWinListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyWin(e);
                }
            }
        }
    }
}
