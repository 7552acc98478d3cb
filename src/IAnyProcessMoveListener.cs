/// <summary>
/// Generated listener: called when ProcessMove is added to or replaced on any Game entity.
/// </summary>
public interface IAnyProcessMoveListener {
    void OnAnyProcessMove(GameEntity entity, UnityEngine.Vector2Int gameFrom, UnityEngine.Vector2Int gameTo, UnityEngine.Vector2 viewFrom, UnityEngine.Vector2 viewTo);
}
