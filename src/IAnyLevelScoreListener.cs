/// <summary>
/// Generated listener: called when LevelScore is added to or replaced on any Game entity.
/// </summary>
public interface IAnyLevelScoreListener {
    void OnAnyLevelScore(GameEntity entity, int value);
}
