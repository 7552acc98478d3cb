/// <summary>
/// Generated listener: called when its own Game entity gains the StartField flag.
/// </summary>
public interface IStartFieldListener {
    void OnStartField(GameEntity entity);
}
