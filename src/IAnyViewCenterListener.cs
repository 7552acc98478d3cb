/// <summary>
/// Generated listener: called when ViewCenter is added to or replaced on any Game entity.
/// </summary>
public interface IAnyViewCenterListener {
    void OnAnyViewCenter(GameEntity entity, UnityEngine.Vector2 value, float levelDiameter);
}
