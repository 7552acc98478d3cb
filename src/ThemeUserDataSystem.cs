/*
 * Persists the chosen theme: Initialize loads the saved theme id, or "Default" when none is
 * stored, and sets the matching App theme's config as the config context's ThemeConfig; later
 * ThemeConfig changes save the config context's theme Id back to player prefs.
 */
using Entitas;
    public sealed class ThemeUserDataSystem : Entitas.ReactiveSystem<ConfigEntity>, Entitas.IInitializeSystem
    {
        readonly Contexts _contexts;
        const string Key = "GameKit.Theme.Id";

        public ThemeUserDataSystem(Contexts contexts) : base(contexts.config)
        {
            _contexts = contexts;
        }

        protected override Entitas.ICollector<ConfigEntity> GetTrigger(Entitas.IContext<ConfigEntity> context)
        {
            return context.CreateCollector(ConfigMatcher.ThemeConfig);
        }

        protected override bool Filter(ConfigEntity entity)
        {
            return entity.hasThemeConfig;
        }

        public void Initialize()
        {
            var themeId = UnityEngine.PlayerPrefs.GetString(Key, "Default");
            // Requires an App entity whose theme Id equals the loaded id to exist before
            // Initialize runs.
            var themeConfig = _contexts.app.GetEntityWithTheme(themeId).theme.Value;
            _contexts.config.SetThemeConfig(themeConfig);
        }

        protected override void Execute(System.Collections.Generic.List<ConfigEntity> entities)
        {
            UnityEngine.PlayerPrefs.SetString(Key, _contexts.config.theme.Id);
        }
    }
