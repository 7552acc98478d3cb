/// <summary>
/// Generated listener: called when any Game entity gains the Win flag.
/// </summary>
public interface IAnyWinListener {
    void OnAnyWin(GameEntity entity);
}
