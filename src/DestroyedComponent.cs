    /// <summary>
    /// Flag in Game and App contexts; adding it fires a Self event at priority 999, and cleanup
    /// destroys the entity.
    /// </summary>
    [Entitas.CodeGeneration.Attributes.EventAttribute(Entitas.CodeGeneration.Attributes.EventTarget.Self, Entitas.CodeGeneration.Attributes.EventType.Added, 999)]
    [Entitas.CodeGeneration.Attributes.CleanupAttribute(Entitas.CodeGeneration.Attributes.CleanupMode.DestroyEntity)]
    [Game]
    [App]
    public sealed class DestroyedComponent : Entitas.IComponent
    {
    }
