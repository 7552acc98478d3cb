    /// <summary>
    /// App component holding a theme config, looked up by its unique Id.
    /// </summary>
    [App]
    public sealed class ThemeComponent : Entitas.IComponent
    {
        [Entitas.CodeGeneration.Attributes.PrimaryEntityIndex]
        public string Id;
        public IThemeConfig Value;
    }
