/// <summary>
/// Config entity with one slot each for app, audio, game, level, scene, service, theme and view
/// configuration objects, plus a list of IAnyThemeConfigListener subscribers. Each config slot
/// keeps an interface reference in a component's value field. The slot is reached through a getter,
/// a has check, and Add, Replace and Remove methods keyed by its ConfigComponentsLookup index. Add
/// attaches a pooled component and fails if one is already there. Replace updates or attaches, and
/// Remove detaches the component and returns the instance to the pool. The listener list lives
/// inside one component and is re-published through Replace on every edit.
/// </summary>
public sealed class ConfigEntity : Entitas.Entity {

    #region AnyThemeConfigListener

    /// <summary>
    /// The getter throws when the component is absent; check hasAnyThemeConfigListener before
    /// reading.
    /// </summary>
    public AnyThemeConfigListenerComponent anyThemeConfigListener { get { return (AnyThemeConfigListenerComponent)GetComponent(ConfigComponentsLookup.AnyThemeConfigListener); } }
    public bool hasAnyThemeConfigListener { get { return HasComponent(ConfigComponentsLookup.AnyThemeConfigListener); } }

    /// <summary>
    /// Stores the caller's list reference without copying, so later edits to that list show up in
    /// the component.
    /// </summary>
    public void AddAnyThemeConfigListener(System.Collections.Generic.List<IAnyThemeConfigListener> newValue) {
        var index = ConfigComponentsLookup.AnyThemeConfigListener;
        var component = (AnyThemeConfigListenerComponent)CreateComponent(index, typeof(AnyThemeConfigListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Both single-listener helpers below call this to publish each edit as a replace event.
    /// </summary>
    public void ReplaceAnyThemeConfigListener(System.Collections.Generic.List<IAnyThemeConfigListener> newValue) {
        var index = ConfigComponentsLookup.AnyThemeConfigListener;
        var component = (AnyThemeConfigListenerComponent)CreateComponent(index, typeof(AnyThemeConfigListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyThemeConfigListener() {
        RemoveComponent(ConfigComponentsLookup.AnyThemeConfigListener);
    }

    /// <summary>
    /// Example: with two listeners stored, adding one more yields a three-item list, and the same
    /// list object carries over to the new component instance.
    /// </summary>
    public void AddAnyThemeConfigListener(IAnyThemeConfigListener value) {
        var list = hasAnyThemeConfigListener
            ? anyThemeConfigListener.value
            : new System.Collections.Generic.List<IAnyThemeConfigListener>();
        list.Add(value);
        ReplaceAnyThemeConfigListener(list);
    }

    /// <summary>
    /// The component must already exist. A value that was never added leaves the list unchanged but
    /// still triggers a replace.
    /// </summary>
    public void RemoveAnyThemeConfigListener(IAnyThemeConfigListener value, bool removeComponentWhenEmpty = true) {
        var list = anyThemeConfigListener.value;
        list.Remove(value);
        // Example: one listener is left and then removed, so Count is 0 and, with the default
        // flag, the component is dropped entirely.
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveAnyThemeConfigListener();
        } else {
            ReplaceAnyThemeConfigListener(list);
        }
    }

    #endregion

    #region AppConfig

    /// <summary>
    /// Returns the component wrapper, not the IAppConfig; read .value to get the config itself.
    /// </summary>
    public AppConfigComponent appConfig { get { return (AppConfigComponent)GetComponent(ConfigComponentsLookup.AppConfig); } }
    public bool hasAppConfig { get { return HasComponent(ConfigComponentsLookup.AppConfig); } }

    /// <summary>
    /// AddComponent throws if the entity already has an AppConfig. A null config is not checked
    /// here and is stored as given.
    /// </summary>
    public void AddAppConfig(IAppConfig newValue) {
        var index = ConfigComponentsLookup.AppConfig;
        // The pooled component may still hold an earlier config, so value is written before
        // attaching; anything reacting to the add therefore sees the new reference.
        var component = (AppConfigComponent)CreateComponent(index, typeof(AppConfigComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Works whether or not the slot is filled, because ReplaceComponent adds the component when it
    /// is missing.
    /// </summary>
    public void ReplaceAppConfig(IAppConfig newValue) {
        var index = ConfigComponentsLookup.AppConfig;
        var component = (AppConfigComponent)CreateComponent(index, typeof(AppConfigComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws when the slot is empty; the removed component goes back to the pool for this index.
    /// </summary>
    public void RemoveAppConfig() {
        RemoveComponent(ConfigComponentsLookup.AppConfig);
    }

    #endregion

    #region AudioConfig

    /// <summary>
    /// Same pattern as AppConfig, for IAudioConfig; check hasAudioConfig first, because the getter
    /// throws on an empty slot.
    /// </summary>
    public AudioConfigComponent audioConfig { get { return (AudioConfigComponent)GetComponent(ConfigComponentsLookup.AudioConfig); } }
    public bool hasAudioConfig { get { return HasComponent(ConfigComponentsLookup.AudioConfig); } }

    public void AddAudioConfig(IAudioConfig newValue) {
        var index = ConfigComponentsLookup.AudioConfig;
        var component = (AudioConfigComponent)CreateComponent(index, typeof(AudioConfigComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Each call builds a fresh component instance, so the old one is returned to the pool even
    /// when the config reference is unchanged.
    /// </summary>
    public void ReplaceAudioConfig(IAudioConfig newValue) {
        var index = ConfigComponentsLookup.AudioConfig;
        var component = (AudioConfigComponent)CreateComponent(index, typeof(AudioConfigComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAudioConfig() {
        RemoveComponent(ConfigComponentsLookup.AudioConfig);
    }

    #endregion

    #region GameConfig

    /// <summary>
    /// Same accessor shape as the other config slots, keyed by ConfigComponentsLookup.GameConfig.
    /// </summary>
    public GameConfigComponent gameConfig { get { return (GameConfigComponent)GetComponent(ConfigComponentsLookup.GameConfig); } }
    public bool hasGameConfig { get { return HasComponent(ConfigComponentsLookup.GameConfig); } }

    public void AddGameConfig(IGameConfig newValue) {
        var index = ConfigComponentsLookup.GameConfig;
        var component = (GameConfigComponent)CreateComponent(index, typeof(GameConfigComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Each call raises the entity's component-replaced event once, even if the same config is
    /// passed again.
    /// </summary>
    public void ReplaceGameConfig(IGameConfig newValue) {
        var index = ConfigComponentsLookup.GameConfig;
        var component = (GameConfigComponent)CreateComponent(index, typeof(GameConfigComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveGameConfig() {
        RemoveComponent(ConfigComponentsLookup.GameConfig);
    }

    #endregion

    #region LevelConfig

    public LevelConfigComponent levelConfig { get { return (LevelConfigComponent)GetComponent(ConfigComponentsLookup.LevelConfig); } }
    public bool hasLevelConfig { get { return HasComponent(ConfigComponentsLookup.LevelConfig); } }

    /// <summary>
    /// Like AddAppConfig, this fails if a level config is already attached; use ReplaceLevelConfig
    /// to swap levels.
    /// </summary>
    public void AddLevelConfig(ILevelConfig newValue) {
        var index = ConfigComponentsLookup.LevelConfig;
        var component = (LevelConfigComponent)CreateComponent(index, typeof(LevelConfigComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceLevelConfig(ILevelConfig newValue) {
        var index = ConfigComponentsLookup.LevelConfig;
        var component = (LevelConfigComponent)CreateComponent(index, typeof(LevelConfigComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removing the level config leaves every other config slot on the entity untouched.
    /// </summary>
    public void RemoveLevelConfig() {
        RemoveComponent(ConfigComponentsLookup.LevelConfig);
    }

    #endregion

    #region SceneConfig

    public SceneConfigComponent sceneConfig { get { return (SceneConfigComponent)GetComponent(ConfigComponentsLookup.SceneConfig); } }
    public bool hasSceneConfig { get { return HasComponent(ConfigComponentsLookup.SceneConfig); } }

    /// <summary>
    /// A second AddSceneConfig on the same entity throws instead of overwriting the first.
    /// </summary>
    public void AddSceneConfig(ISceneConfig newValue) {
        var index = ConfigComponentsLookup.SceneConfig;
        var component = (SceneConfigComponent)CreateComponent(index, typeof(SceneConfigComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceSceneConfig(ISceneConfig newValue) {
        var index = ConfigComponentsLookup.SceneConfig;
        var component = (SceneConfigComponent)CreateComponent(index, typeof(SceneConfigComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveSceneConfig() {
        RemoveComponent(ConfigComponentsLookup.SceneConfig);
    }

    #endregion

    #region ServiceConfig

    /// <summary>
    /// Wraps ServiceConfigComponent, whose value field holds the IServiceConfig.
    /// </summary>
    public ServiceConfigComponent serviceConfig { get { return (ServiceConfigComponent)GetComponent(ConfigComponentsLookup.ServiceConfig); } }
    public bool hasServiceConfig { get { return HasComponent(ConfigComponentsLookup.ServiceConfig); } }

    public void AddServiceConfig(IServiceConfig newValue) {
        var index = ConfigComponentsLookup.ServiceConfig;
        var component = (ServiceConfigComponent)CreateComponent(index, typeof(ServiceConfigComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Passing the current config again still swaps in a new component instance and raises a
    /// replace.
    /// </summary>
    public void ReplaceServiceConfig(IServiceConfig newValue) {
        var index = ConfigComponentsLookup.ServiceConfig;
        var component = (ServiceConfigComponent)CreateComponent(index, typeof(ServiceConfigComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveServiceConfig() {
        RemoveComponent(ConfigComponentsLookup.ServiceConfig);
    }

    #endregion

    #region ThemeConfig

    public ThemeConfigComponent themeConfig { get { return (ThemeConfigComponent)GetComponent(ConfigComponentsLookup.ThemeConfig); } }
    public bool hasThemeConfig { get { return HasComponent(ConfigComponentsLookup.ThemeConfig); } }

    public void AddThemeConfig(IThemeConfig newValue) {
        var index = ConfigComponentsLookup.ThemeConfig;
        var component = (ThemeConfigComponent)CreateComponent(index, typeof(ThemeConfigComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces only the theme slot; the listener list above is a separate component and is left
    /// unchanged.
    /// </summary>
    public void ReplaceThemeConfig(IThemeConfig newValue) {
        var index = ConfigComponentsLookup.ThemeConfig;
        var component = (ThemeConfigComponent)CreateComponent(index, typeof(ThemeConfigComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveThemeConfig() {
        RemoveComponent(ConfigComponentsLookup.ThemeConfig);
    }

    #endregion

    #region ViewConfig

    public ViewConfigComponent viewConfig { get { return (ViewConfigComponent)GetComponent(ConfigComponentsLookup.ViewConfig); } }
    public bool hasViewConfig { get { return HasComponent(ConfigComponentsLookup.ViewConfig); } }

    /// <summary>
    /// Stores the view config reference without copying it.
    /// </summary>
    public void AddViewConfig(IViewConfig newValue) {
        var index = ConfigComponentsLookup.ViewConfig;
        var component = (ViewConfigComponent)CreateComponent(index, typeof(ViewConfigComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceViewConfig(IViewConfig newValue) {
        var index = ConfigComponentsLookup.ViewConfig;
        var component = (ViewConfigComponent)CreateComponent(index, typeof(ViewConfigComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws when no view config is attached.
    /// </summary>
    public void RemoveViewConfig() {
        RemoveComponent(ConfigComponentsLookup.ViewConfig);
    }

    #endregion

}
