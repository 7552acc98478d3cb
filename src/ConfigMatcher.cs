/*
 * Supplies matchers for Config entities. Each component property builds an all-of matcher for one
 * lookup index on first read and caches it in a static field. The AllOf and AnyOf helpers forward
 * to the generic Matcher factory to build compound conditions. ConfigContext passes these cached
 * matchers to GetGroup to find each config entity.
 */
using Entitas;

public sealed class ConfigMatcher
{
  /// <summary>
  /// Each field stays null until its property is first read. After that, every caller shares the
  /// one cached matcher instance for that component.
  /// </summary>
  private static IMatcher<ConfigEntity> _matcherAnyThemeConfigListener;
  private static IMatcher<ConfigEntity> _matcherAppConfig;
  private static IMatcher<ConfigEntity> _matcherAudioConfig;
  private static IMatcher<ConfigEntity> _matcherGameConfig;
  private static IMatcher<ConfigEntity> _matcherLevelConfig;
  private static IMatcher<ConfigEntity> _matcherSceneConfig;
  private static IMatcher<ConfigEntity> _matcherServiceConfig;
  private static IMatcher<ConfigEntity> _matcherThemeConfig;
  private static IMatcher<ConfigEntity> _matcherViewConfig;

  /// <summary>
  /// The ?? assignment creates the matcher only on first access, and later reads return the cached
  /// field.
  /// </summary>
  public static IMatcher<ConfigEntity> AnyThemeConfigListener =>
    _matcherAnyThemeConfigListener ?? (_matcherAnyThemeConfigListener = Create(ConfigComponentsLookup.AnyThemeConfigListener));

  public static IMatcher<ConfigEntity> AppConfig =>
    _matcherAppConfig ?? (_matcherAppConfig = Create(ConfigComponentsLookup.AppConfig));

  public static IMatcher<ConfigEntity> AudioConfig =>
    _matcherAudioConfig ?? (_matcherAudioConfig = Create(ConfigComponentsLookup.AudioConfig));

  public static IMatcher<ConfigEntity> GameConfig =>
    _matcherGameConfig ?? (_matcherGameConfig = Create(ConfigComponentsLookup.GameConfig));

  public static IMatcher<ConfigEntity> LevelConfig =>
    _matcherLevelConfig ?? (_matcherLevelConfig = Create(ConfigComponentsLookup.LevelConfig));

  public static IMatcher<ConfigEntity> SceneConfig =>
    _matcherSceneConfig ?? (_matcherSceneConfig = Create(ConfigComponentsLookup.SceneConfig));

  public static IMatcher<ConfigEntity> ServiceConfig =>
    _matcherServiceConfig ?? (_matcherServiceConfig = Create(ConfigComponentsLookup.ServiceConfig));

  public static IMatcher<ConfigEntity> ThemeConfig =>
    _matcherThemeConfig ?? (_matcherThemeConfig = Create(ConfigComponentsLookup.ThemeConfig));

  public static IMatcher<ConfigEntity> ViewConfig =>
    _matcherViewConfig ?? (_matcherViewConfig = Create(ConfigComponentsLookup.ViewConfig));

  /// <summary>
  /// Indices come from ConfigComponentsLookup. For example, AllOf(1, 8) matches entities that hold
  /// both AppConfig and ViewConfig.
  /// </summary>
  public static IAllOfMatcher<ConfigEntity> AllOf(params int[] indices) => Matcher<ConfigEntity>.AllOf(indices);

  public static IAllOfMatcher<ConfigEntity> AllOf(params IMatcher<ConfigEntity>[] matchers) => Matcher<ConfigEntity>.AllOf(matchers);

  public static IAnyOfMatcher<ConfigEntity> AnyOf(params int[] indices) => Matcher<ConfigEntity>.AnyOf(indices);

  public static IAnyOfMatcher<ConfigEntity> AnyOf(params IMatcher<ConfigEntity>[] matchers) => Matcher<ConfigEntity>.AnyOf(matchers);

  /// <summary>
  /// The cast is needed because componentNames is set on the concrete Matcher type. Assigning the
  /// lookup names lets the matcher describe components by name instead of by bare index.
  /// </summary>
  private static IMatcher<ConfigEntity> Create(int index)
  {
    var matcher = (Matcher<ConfigEntity>)Matcher<ConfigEntity>.AllOf(index);
    matcher.componentNames = ConfigComponentsLookup.componentNames;
    return matcher;
  }
}
