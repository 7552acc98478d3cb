/// <summary>
/// Tells an entity's own listeners that its Timer component was removed, using a collector that
/// fires on removal rather than on addition.
/// </summary>
public sealed class TimerRemovedEventSystem : Entitas.ReactiveSystem<GameEntity> {
    private readonly System.Collections.Generic.List<ITimerRemovedListener> _listenerBuffer;

    public TimerRemovedEventSystem(Contexts contexts) : base(contexts.game) {
        _listenerBuffer = new System.Collections.Generic.List<ITimerRemovedListener>();
    }

    protected override Entitas.ICollector<GameEntity> GetTrigger(Entitas.IContext<GameEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector<GameEntity>(context, Entitas.TriggerOnEventMatcherExtension.Removed<GameEntity>(GameMatcher.Timer));
    }

    protected override bool Filter(GameEntity entity) {
        // The negated check skips entities that were given a Timer again before the system ran;
        // those still hold one, so no removal is reported.
        return !entity.hasTimer && entity.hasTimerRemovedListener;
    }

    protected override void Execute(System.Collections.Generic.List<GameEntity> entities) {
        foreach (var e in entities) {
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.timerRemovedListener.value);
            foreach (var listener in _listenerBuffer) {
                // Only the entity is passed, because no timer component is left to read a value
                // from.
                listener.OnTimerRemoved(e);
            }
        }
    }
}
