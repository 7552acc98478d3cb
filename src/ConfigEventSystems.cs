/// <summary>
/// Groups the config event systems.
/// </summary>
public sealed class ConfigEventSystems : Feature {

    public ConfigEventSystems(Contexts contexts) {
        Add(new AnyThemeConfigEventSystem(contexts));
    }
}
