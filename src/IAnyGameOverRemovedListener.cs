/// <summary>
/// Generated listener: called when any Game entity loses the GameOver flag.
/// </summary>
public interface IAnyGameOverRemovedListener {
    void OnAnyGameOverRemoved(GameEntity entity);
}
