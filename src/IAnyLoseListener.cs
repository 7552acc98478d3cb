/// <summary>
/// Generated listener: called when any Game entity gains the Lose flag.
/// </summary>
public interface IAnyLoseListener {
    void OnAnyLose(GameEntity entity);
}
