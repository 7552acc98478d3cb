/// <summary>
/// Generated listener: called when its own Game entity gains the FinishField flag.
/// </summary>
public interface IFinishFieldListener {
    void OnFinishField(GameEntity entity);
}
