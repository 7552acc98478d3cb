/// <summary>
/// Generated listener: called when ProcessMove is added to or replaced on its own Game entity.
/// </summary>
public interface IProcessMoveListener {
    void OnProcessMove(GameEntity entity, UnityEngine.Vector2Int gameFrom, UnityEngine.Vector2Int gameTo, UnityEngine.Vector2 viewFrom, UnityEngine.Vector2 viewTo);
}
