/*
 * Passes each added or replaced SafeArea on an app entity to every AnySafeArea listener. Collected
 * entities must still have SafeArea to pass Filter, and Execute reads the component once per
 * entity and hands its four edge values to all listeners.
 */
using System.Collections.Generic;
using Entitas;

/// <summary>
/// Generated Any event: every AnySafeAreaListener entity hears about each
/// entity whose SafeArea was added or replaced.
/// </summary>
public sealed class AnySafeAreaEventSystem : ReactiveSystem<AppEntity> {

    readonly IGroup<AppEntity> _listeners;
    readonly List<AppEntity> _entityBuffer;
    readonly List<IAnySafeAreaListener> _listenerBuffer;

    public AnySafeAreaEventSystem(Contexts contexts) : base(contexts.app) {
        _listeners = contexts.app.GetGroup(AppMatcher.AnySafeAreaListener);
        _entityBuffer = new List<AppEntity>();
        _listenerBuffer = new List<IAnySafeAreaListener>();
    }

    protected override ICollector<AppEntity> GetTrigger(IContext<AppEntity> context) {
        return context.CreateCollector(AppMatcher.SafeArea.Added());
    }

    protected override bool Filter(AppEntity entity) {
        return entity.hasSafeArea;
    }

    protected override void Execute(List<AppEntity> entities) {
        foreach (var e in entities) {
            // Read once per changed entity, so every listener gets the same Top, Bottom, Left and
            // Right values.
            var component = e.safeArea;
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.anySafeAreaListener.value);
                foreach (var listener in _listenerBuffer) {
                    // Arguments go in the order Top, Bottom, Left, Right, and that order must
                    // match the listener parameters.
                    listener.OnAnySafeArea(e, component.Top, component.Bottom, component.Left, component.Right);
                }
            }
        }
    }
}
