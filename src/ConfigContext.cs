/*
 * Holds each config interface in its own single-entity slot. Every kind gets an entity lookup, a
 * has-flag, Set, Replace and Remove, all built on the group for that component's matcher. Set
 * refuses a second entity, Replace creates the entity on the first call and swaps the component
 * afterwards, and Remove destroys the whole entity. The shorthand properties at the end unwrap
 * each component's value, so a kind has to be set before it is read.
 */
using System.Diagnostics.CodeAnalysis;
using Entitas;

[SuppressMessage("ReSharper", "CheckNamespace")]
[SuppressMessage("ReSharper", "IdentifierTypo")]
[SuppressMessage("ReSharper", "InconsistentNaming")]
public sealed class ConfigContext : Context<ConfigEntity>
{
  /// <summary>
  /// Component arrays are sized by TotalComponents and entity ids start at 0. ContextInfo receives
  /// the lookup's names and types, each entity gets a SafeAERC reference counter, and the last
  /// factory builds new ConfigEntity instances.
  /// </summary>
  public ConfigContext()
    : base(
      ConfigComponentsLookup.TotalComponents,
      0,
      new ContextInfo("Config", ConfigComponentsLookup.componentNames, ConfigComponentsLookup.componentTypes),
      entity => new SafeAERC(entity),
      () => new ConfigEntity())
  {
  }

  /// <summary>
  /// GetSingleEntity yields null when no entity has AppConfig and throws if more than one does. The
  /// guard in SetAppConfig keeps that count at zero or one.
  /// </summary>
  public ConfigEntity         appConfigEntity => GetGroup(ConfigMatcher.AppConfig).GetSingleEntity();
  /// <summary>
  /// Dereferences the entity without a null check, so reading this before SetAppConfig throws
  /// NullReferenceException.
  /// </summary>
  public AppConfigComponent   appConfig       => appConfigEntity.appConfig;
  /// <summary>
  /// Repeats the group lookup on every read. Code that also needs the entity can read
  /// appConfigEntity once and test it for null.
  /// </summary>
  public bool                 hasAppConfig    => appConfigEntity != null;

  public ConfigEntity SetAppConfig(IAppConfig newValue)
  {
    // Throwing here instead of adding a second entity keeps later GetSingleEntity lookups from
    // failing.
    if (hasAppConfig)
    {
      throw new EntitasException("Could not set AppConfig!\n" + this + " already has an entity with AppConfigComponent!",
        "You should check if the context already has a appConfigEntity before setting it or use context.ReplaceAppConfig().");
    }

    // Adding the component is what puts the new entity into the AppConfig group, after which
    // hasAppConfig reports true.
    var entity = CreateEntity();
    entity.AddAppConfig(newValue);
    return entity;
  }

  public void ReplaceAppConfig(IAppConfig newValue)
  {
    // The entity is read once, so the null test and the replace act on the same lookup. On the
    // first call there is no entity and SetAppConfig creates one. Later calls replace the
    // component on that same entity.
    var entity = appConfigEntity;
    if (entity == null)
      SetAppConfig(newValue);
    else
      entity.ReplaceAppConfig(newValue);
  }

  /// <summary>
  /// Destroys the entity itself, not only the component. With no AppConfig entity set, this throws
  /// NullReferenceException.
  /// </summary>
  public void RemoveAppConfig() => appConfigEntity.Destroy();

  /// <summary>
  /// The audio, game, level, scene, service, theme and view blocks repeat the AppConfig pattern
  /// exactly, each with its own matcher and component accessor.
  /// </summary>
  public ConfigEntity         audioConfigEntity => GetGroup(ConfigMatcher.AudioConfig).GetSingleEntity();
  public AudioConfigComponent audioConfig       => audioConfigEntity.audioConfig;
  public bool                 hasAudioConfig    => audioConfigEntity != null;

  public ConfigEntity SetAudioConfig(IAudioConfig newValue)
  {
    if (hasAudioConfig)
    {
      throw new EntitasException("Could not set AudioConfig!\n" + this + " already has an entity with AudioConfigComponent!",
        "You should check if the context already has a audioConfigEntity before setting it or use context.ReplaceAudioConfig().");
    }

    // As with AppConfig, the entity is created first and the component is added next, which places
    // the entity in the AudioConfig group.
    var entity = CreateEntity();
    entity.AddAudioConfig(newValue);
    return entity;
  }

  public void ReplaceAudioConfig(IAudioConfig newValue)
  {
    var entity = audioConfigEntity;
    if (entity == null)
      SetAudioConfig(newValue);
    else
      entity.ReplaceAudioConfig(newValue);
  }

  public void RemoveAudioConfig() => audioConfigEntity.Destroy();

  public ConfigEntity         gameConfigEntity => GetGroup(ConfigMatcher.GameConfig).GetSingleEntity();
  public GameConfigComponent  gameConfig       => gameConfigEntity.gameConfig;
  public bool                 hasGameConfig    => gameConfigEntity != null;

  public ConfigEntity SetGameConfig(IGameConfig newValue)
  {
    if (hasGameConfig)
    {
      throw new EntitasException("Could not set GameConfig!\n" + this + " already has an entity with GameConfigComponent!",
        "You should check if the context already has a gameConfigEntity before setting it or use context.ReplaceGameConfig().");
    }

    var entity = CreateEntity();
    entity.AddGameConfig(newValue);
    return entity;
  }

  public void ReplaceGameConfig(IGameConfig newValue)
  {
    var entity = gameConfigEntity;
    if (entity == null)
      SetGameConfig(newValue);
    else
      entity.ReplaceGameConfig(newValue);
  }

  public void RemoveGameConfig() => gameConfigEntity.Destroy();

  public ConfigEntity         levelConfigEntity => GetGroup(ConfigMatcher.LevelConfig).GetSingleEntity();
  public LevelConfigComponent levelConfig       => levelConfigEntity.levelConfig;
  public bool                 hasLevelConfig    => levelConfigEntity != null;

  public ConfigEntity SetLevelConfig(ILevelConfig newValue)
  {
    if (hasLevelConfig)
    {
      throw new EntitasException("Could not set LevelConfig!\n" + this + " already has an entity with LevelConfigComponent!",
        "You should check if the context already has a levelConfigEntity before setting it or use context.ReplaceLevelConfig().");
    }

    var entity = CreateEntity();
    entity.AddLevelConfig(newValue);
    return entity;
  }

  public void ReplaceLevelConfig(ILevelConfig newValue)
  {
    var entity = levelConfigEntity;
    if (entity == null)
      SetLevelConfig(newValue);
    else
      entity.ReplaceLevelConfig(newValue);
  }

  public void RemoveLevelConfig() => levelConfigEntity.Destroy();

  public ConfigEntity         sceneConfigEntity => GetGroup(ConfigMatcher.SceneConfig).GetSingleEntity();
  public SceneConfigComponent sceneConfig       => sceneConfigEntity.sceneConfig;
  public bool                 hasSceneConfig    => sceneConfigEntity != null;

  public ConfigEntity SetSceneConfig(ISceneConfig newValue)
  {
    if (hasSceneConfig)
    {
      throw new EntitasException("Could not set SceneConfig!\n" + this + " already has an entity with SceneConfigComponent!",
        "You should check if the context already has a sceneConfigEntity before setting it or use context.ReplaceSceneConfig().");
    }

    var entity = CreateEntity();
    entity.AddSceneConfig(newValue);
    return entity;
  }

  public void ReplaceSceneConfig(ISceneConfig newValue)
  {
    var entity = sceneConfigEntity;
    if (entity == null)
      SetSceneConfig(newValue);
    else
      entity.ReplaceSceneConfig(newValue);
  }

  public void RemoveSceneConfig() => sceneConfigEntity.Destroy();

  public ConfigEntity           serviceConfigEntity => GetGroup(ConfigMatcher.ServiceConfig).GetSingleEntity();
  public ServiceConfigComponent serviceConfig       => serviceConfigEntity.serviceConfig;
  public bool                   hasServiceConfig    => serviceConfigEntity != null;

  public ConfigEntity SetServiceConfig(IServiceConfig newValue)
  {
    if (hasServiceConfig)
    {
      throw new EntitasException("Could not set ServiceConfig!\n" + this + " already has an entity with ServiceConfigComponent!",
        "You should check if the context already has a serviceConfigEntity before setting it or use context.ReplaceServiceConfig().");
    }

    var entity = CreateEntity();
    entity.AddServiceConfig(newValue);
    return entity;
  }

  public void ReplaceServiceConfig(IServiceConfig newValue)
  {
    var entity = serviceConfigEntity;
    if (entity == null)
      SetServiceConfig(newValue);
    else
      entity.ReplaceServiceConfig(newValue);
  }

  public void RemoveServiceConfig() => serviceConfigEntity.Destroy();

  public ConfigEntity         themeConfigEntity => GetGroup(ConfigMatcher.ThemeConfig).GetSingleEntity();
  public ThemeConfigComponent themeConfig       => themeConfigEntity.themeConfig;
  public bool                 hasThemeConfig    => themeConfigEntity != null;

  public ConfigEntity SetThemeConfig(IThemeConfig newValue)
  {
    if (hasThemeConfig)
    {
      throw new EntitasException("Could not set ThemeConfig!\n" + this + " already has an entity with ThemeConfigComponent!",
        "You should check if the context already has a themeConfigEntity before setting it or use context.ReplaceThemeConfig().");
    }

    var entity = CreateEntity();
    entity.AddThemeConfig(newValue);
    return entity;
  }

  public void ReplaceThemeConfig(IThemeConfig newValue)
  {
    var entity = themeConfigEntity;
    if (entity == null)
      SetThemeConfig(newValue);
    else
      entity.ReplaceThemeConfig(newValue);
  }

  /// <summary>
  /// Destroy discards the entity as a whole, so any other component added to the theme entity goes
  /// with it.
  /// </summary>
  public void RemoveThemeConfig() => themeConfigEntity.Destroy();

  public ConfigEntity        viewConfigEntity => GetGroup(ConfigMatcher.ViewConfig).GetSingleEntity();
  public ViewConfigComponent viewConfig       => viewConfigEntity.viewConfig;
  public bool                hasViewConfig    => viewConfigEntity != null;

  public ConfigEntity SetViewConfig(IViewConfig newValue)
  {
    if (hasViewConfig)
    {
      throw new EntitasException("Could not set ViewConfig!\n" + this + " already has an entity with ViewConfigComponent!",
        "You should check if the context already has a viewConfigEntity before setting it or use context.ReplaceViewConfig().");
    }

    var entity = CreateEntity();
    entity.AddViewConfig(newValue);
    return entity;
  }

  public void ReplaceViewConfig(IViewConfig newValue)
  {
    var entity = viewConfigEntity;
    // This uses the same create-or-replace branch as ReplaceAppConfig.
    if (entity == null)
      SetViewConfig(newValue);
    else
      entity.ReplaceViewConfig(newValue);
  }

  public void RemoveViewConfig() => viewConfigEntity.Destroy();

  /// <summary>
  /// These shorthand accessors unwrap the stored interface. Each one throws NullReferenceException
  /// when its kind was never set, because the component property dereferences a null entity.
  /// </summary>
  public IGameConfig      game  => gameConfig.value;
  public IAppConfig       app   => appConfig.value;
  public IServiceConfig   service => serviceConfig.value;
  public IThemeConfig     theme   => themeConfig.value;
  public ISceneConfig     scene   => sceneConfig.value;
  public IViewConfig      view    => viewConfig.value;
  public IAudioConfig     audio   => audioConfig.value;
  public ILevelConfig     level   => levelConfig.value;
}
