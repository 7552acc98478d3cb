/// <summary>
/// Generated listener: called when ContinueWithGdprConsent is added to or replaced on any App entity.
/// </summary>
public interface IAnyContinueWithGdprConsentListener {
    void OnAnyContinueWithGdprConsent(AppEntity entity, bool value);
}
