/*
 * Applies the same reactive pattern to the config context: entities with ThemeConfig added are
 * collected and rechecked by Filter. Each one's ThemeConfig value is then handed, with the entity,
 * to every IAnyThemeConfigListener of every listener entity, using buffers that are kept as fields
 * and reused each run.
 */
using System.Collections.Generic;
using Entitas;

/// <summary>
/// Generated Any event: every AnyThemeConfigListener entity hears about each
/// entity whose ThemeConfig was added or replaced.
/// </summary>
public sealed class AnyThemeConfigEventSystem : ReactiveSystem<ConfigEntity> {

    readonly IGroup<ConfigEntity> _listeners;
    readonly List<ConfigEntity> _entityBuffer;
    readonly List<IAnyThemeConfigListener> _listenerBuffer;

    public AnyThemeConfigEventSystem(Contexts contexts) : base(contexts.config) {
        _listeners = contexts.config.GetGroup(ConfigMatcher.AnyThemeConfigListener);
        _entityBuffer = new List<ConfigEntity>();
        _listenerBuffer = new List<IAnyThemeConfigListener>();
    }

    protected override ICollector<ConfigEntity> GetTrigger(IContext<ConfigEntity> context) {
        return context.CreateCollector(ConfigMatcher.ThemeConfig.Added());
    }

    /// <summary>
    /// Guards against a ThemeConfig removed after collection, since Execute reads e.themeConfig
    /// without checking.
    /// </summary>
    protected override bool Filter(ConfigEntity entity) {
        return entity.hasThemeConfig;
    }

    protected override void Execute(List<ConfigEntity> entities) {
        foreach (var e in entities) {
            var component = e.themeConfig;
            // The listener group is re-read into _entityBuffer for each collected entity, so
            // listener entities added during earlier callbacks are seen by the next one.
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.anyThemeConfigListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyThemeConfig(e, component.value);
                }
            }
        }
    }
}
