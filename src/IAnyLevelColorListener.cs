/// <summary>
/// Generated listener: called when LevelColor is added to or replaced on any Game entity.
/// </summary>
public interface IAnyLevelColorListener {
    void OnAnyLevelColor(GameEntity entity, LevelColorConfig value);
}
