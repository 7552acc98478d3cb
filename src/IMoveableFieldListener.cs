/// <summary>
/// Generated listener: called when its own Game entity gains the MoveableField flag.
/// </summary>
public interface IMoveableFieldListener {
    void OnMoveableField(GameEntity entity);
}
