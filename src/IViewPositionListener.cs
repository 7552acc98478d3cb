/// <summary>
/// Generated listener: called when ViewPosition is added to or replaced on its own Game entity.
/// </summary>
public interface IViewPositionListener {
    void OnViewPosition(GameEntity entity, UnityEngine.Vector2 value);
}
