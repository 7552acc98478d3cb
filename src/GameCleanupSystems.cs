/// <summary>
/// Destroys the game entities flagged Destroyed at the end of the frame.
/// </summary>
public sealed class GameCleanupSystems : Feature {

    public GameCleanupSystems(Contexts contexts) {
        Add(new DestroyDestroyedGameSystem(contexts));
    }
}
