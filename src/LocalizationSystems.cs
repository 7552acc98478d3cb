/*
 * Keeps the chosen language in PlayerPrefs and rebuilds the app's Localization whenever the
 * language component changes. Both reactive systems use the same Language trigger, and the
 * persisting system is added before the rebuilding one.
 */
using System.Collections.Generic;
using DesperateDevs.Logging;
using DesperateDevs.Logging.Formatters;
using Entitas;
using UnityEngine;

public sealed class LocalizationSystems : Feature {
    public LocalizationSystems(Contexts contexts) {
        Add(new LanguageUserDataSystem(contexts));
        Add(new UpdateLocalizationSystem(contexts));
    }
}

public sealed class LanguageUserDataSystem : ReactiveSystem<AppEntity>, IInitializeSystem {
    readonly Contexts _contexts;

    /// <summary>
    /// PlayerPrefs key under which the language name is stored.
    /// </summary>
    const string Key = "GameKit.Localization.Language";

    public LanguageUserDataSystem(Contexts contexts) : base(contexts.app) {
        _contexts = contexts;
    }

    protected override ICollector<AppEntity> GetTrigger(IContext<AppEntity> context) {
        return context.CreateCollector(AppMatcher.Language);
    }

    protected override bool Filter(AppEntity entity) {
        return entity.hasLanguage;
    }

    public void Initialize() {
        // Falls back to the system language name, for example "German", which later serves as the
        // name of the resource loaded for that language.
        string value = PlayerPrefs.GetString(Key, Application.systemLanguage.ToString());
        _contexts.app.SetLanguage(value);
    }

    protected override void Execute(List<AppEntity> entities) {
        PlayerPrefs.SetString(Key, _contexts.app.language.Value);
    }
}

public sealed class UpdateLocalizationSystem : ReactiveSystem<AppEntity> {
    readonly Contexts _contexts;

    public UpdateLocalizationSystem(Contexts contexts) : base(contexts.app) {
        _contexts = contexts;
    }

    protected override ICollector<AppEntity> GetTrigger(IContext<AppEntity> context) {
        return context.CreateCollector(AppMatcher.Language);
    }

    protected override bool Filter(AppEntity entity) {
        return entity.hasLanguage;
    }

    protected override void Execute(List<AppEntity> entities) {
        string language = _contexts.app.language.Value;
        // "base" must exist as a TextAsset. A missing language resource gives null text, which
        // Localization treats as empty.
        _contexts.app.ReplaceLocalization(new Localization(Resources.Load<TextAsset>("base").text, Resources.Load<TextAsset>(language)?.text));
    }
}
