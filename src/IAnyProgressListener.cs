/// <summary>
/// Generated listener: called when Progress is added to or replaced on any App entity.
/// </summary>
public interface IAnyProgressListener {
    void OnAnyProgress(AppEntity entity, float value);
}
