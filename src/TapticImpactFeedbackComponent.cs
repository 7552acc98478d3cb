    /// <summary>
    /// Requests an impact feedback of the given kind; cleanup destroys the entity.
    /// </summary>
    [Entitas.CodeGeneration.Attributes.CleanupAttribute(Entitas.CodeGeneration.Attributes.CleanupMode.DestroyEntity)]
    [App]
    public sealed class TapticImpactFeedbackComponent : Entitas.IComponent
    {
        public ImpactFeedback Value;
    }
