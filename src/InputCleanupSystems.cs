/// <summary>
/// Destroys the one-frame MoveInput entities at the end of the frame.
/// </summary>
public sealed class InputCleanupSystems : Feature {

    public InputCleanupSystems(Contexts contexts) {
        Add(new DestroyMoveInputInputSystem(contexts));
    }
}
