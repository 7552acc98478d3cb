    /// <summary>
    /// Flag requesting a selection feedback; cleanup destroys the carrying entity.
    /// </summary>
    [Entitas.CodeGeneration.Attributes.CleanupAttribute(Entitas.CodeGeneration.Attributes.CleanupMode.DestroyEntity)]
    [App]
    public sealed class TapticSelectionFeedbackComponent : Entitas.IComponent
    {
    }
