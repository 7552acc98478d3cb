/// <summary>
/// Generated listener: called when its own Game entity gains the EmptyField flag.
/// </summary>
public interface IEmptyFieldListener {
    void OnEmptyField(GameEntity entity);
}
