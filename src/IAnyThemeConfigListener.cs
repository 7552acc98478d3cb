/// <summary>
/// Generated listener: called when ThemeConfig is added to or replaced on any Config entity.
/// </summary>
public interface IAnyThemeConfigListener {
    void OnAnyThemeConfig(ConfigEntity entity, IThemeConfig value);
}
