/// <summary>
/// Generated listener: called when SafeArea is added to or replaced on any App entity.
/// </summary>
public interface IAnySafeAreaListener {
    void OnAnySafeArea(AppEntity entity, int top, int bottom, int left, int right);
}
