/// <summary>
/// Generated listener: called when CurrentLevel is added to or replaced on any Game entity.
/// </summary>
public interface IAnyCurrentLevelListener {
    void OnAnyCurrentLevel(GameEntity entity, int index, UnityEngine.Vector2 viewOffset, Level level, bool flippedX, bool flippedY);
}
