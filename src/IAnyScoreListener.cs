/// <summary>
/// Generated listener: called when Score is added to or replaced on any Game entity.
/// </summary>
public interface IAnyScoreListener {
    void OnAnyScore(GameEntity entity, int value);
}
