/// <summary>
/// Generated listener: called when VibrationEnabled is removed from any App entity.
/// </summary>
public interface IAnyVibrationEnabledRemovedListener {
    void OnAnyVibrationEnabledRemoved(AppEntity entity);
}
