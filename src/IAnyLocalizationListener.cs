/// <summary>
/// Generated listener: called when Localization is added to or replaced on any App entity.
/// </summary>
public interface IAnyLocalizationListener {
    void OnAnyLocalization(AppEntity entity, Localization value);
}
