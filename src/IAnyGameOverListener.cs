/// <summary>
/// Generated listener: called when any Game entity gains the GameOver flag.
/// </summary>
public interface IAnyGameOverListener {
    void OnAnyGameOver(GameEntity entity);
}
