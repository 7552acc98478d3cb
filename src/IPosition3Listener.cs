/// <summary>
/// Generated listener: called when Position3 is added to or replaced on its own Game entity.
/// </summary>
public interface IPosition3Listener {
    void OnPosition3(GameEntity entity, UnityEngine.Vector3 value);
}
