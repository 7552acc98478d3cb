/// <summary>
/// Forwards each addition of a Timer component to the listeners held by the same entity, along with
/// the timer's value.
/// </summary>
public sealed class TimerEventSystem : Entitas.ReactiveSystem<GameEntity> {
    private readonly System.Collections.Generic.List<ITimerListener> _listenerBuffer;

    public TimerEventSystem(Contexts contexts) : base(contexts.game) {
        _listenerBuffer = new System.Collections.Generic.List<ITimerListener>();
    }

    protected override Entitas.ICollector<GameEntity> GetTrigger(Entitas.IContext<GameEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector<GameEntity>(context, Entitas.TriggerOnEventMatcherExtension.Added<GameEntity>(GameMatcher.Timer));
    }

    protected override bool Filter(GameEntity entity) {
        // The timer must still exist when the system runs, since its value is read below, and the
        // entity must carry listeners.
        return entity.hasTimer && entity.hasTimerListener;
    }

    protected override void Execute(System.Collections.Generic.List<GameEntity> entities) {
        foreach (var e in entities) {
            // Captured once per entity, so every listener on it receives the same value.
            var component = e.timer;
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.timerListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnTimer(e, component.Value);
            }
        }
    }
}
