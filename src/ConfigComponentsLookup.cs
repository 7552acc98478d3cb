/// <summary>
/// Gives each Config component a fixed index. The int constants, componentNames and componentTypes
/// must stay in the same order, so index 7 yields "ThemeConfig" and ThemeConfigComponent.
/// TotalComponents (9) sizes the context's component arrays and has to match the array lengths.
/// Adding a component means appending to all three in the same position and raising the count.
/// </summary>
public static class ConfigComponentsLookup
{
  public const int AnyThemeConfigListener = 0;
  public const int AppConfig              = 1;
  public const int AudioConfig            = 2;
  public const int GameConfig             = 3;
  public const int LevelConfig            = 4;
  public const int SceneConfig            = 5;
  public const int ServiceConfig          = 6;
  public const int ThemeConfig            = 7;
  public const int ViewConfig             = 8;

  public const int TotalComponents = 9;

  public static readonly string[] componentNames =
  {
    "AnyThemeConfigListener",
    "AppConfig",
    "AudioConfig",
    "GameConfig",
    "LevelConfig",
    "SceneConfig",
    "ServiceConfig",
    "ThemeConfig",
    "ViewConfig"
  };

  public static readonly System.Type[] componentTypes =
  {
    typeof(AnyThemeConfigListenerComponent),
    typeof(AppConfigComponent),
    typeof(AudioConfigComponent),
    typeof(GameConfigComponent),
    typeof(LevelConfigComponent),
    typeof(SceneConfigComponent),
    typeof(ServiceConfigComponent),
    typeof(ThemeConfigComponent),
    typeof(ViewConfigComponent)
  };
}
