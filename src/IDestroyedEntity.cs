/// <summary>
/// Generated interface for entities of every context that holds the Destroyed flag (Game and App).
/// </summary>
public interface IDestroyedEntity {
    bool isDestroyed { get; set; }
}
