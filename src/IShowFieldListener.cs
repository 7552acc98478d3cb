/// <summary>
/// Generated listener: called when its own Game entity gains the ShowField flag.
/// </summary>
public interface IShowFieldListener {
    void OnShowField(GameEntity entity);
}
