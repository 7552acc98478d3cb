/// <summary>
/// Generated listener: called when VibrationEnabled is added to any App entity.
/// </summary>
public interface IAnyVibrationEnabledListener {
    void OnAnyVibrationEnabled(AppEntity entity);
}
