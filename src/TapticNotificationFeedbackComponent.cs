    /// <summary>
    /// Requests a notification feedback of the given kind; cleanup destroys the carrying entity.
    /// </summary>
    [Entitas.CodeGeneration.Attributes.CleanupAttribute(Entitas.CodeGeneration.Attributes.CleanupMode.DestroyEntity)]
    [App]
    public sealed class TapticNotificationFeedbackComponent : Entitas.IComponent
    {
        public NotificationFeedback Value;
    }
