    /// <summary>
    /// Unique App flag for the vibration setting, raising Any events both when it is added and when
    /// it is removed.
    /// </summary>
    [Entitas.CodeGeneration.Attributes.EventAttribute(Entitas.CodeGeneration.Attributes.EventTarget.Any)]
    [Entitas.CodeGeneration.Attributes.EventAttribute(Entitas.CodeGeneration.Attributes.EventTarget.Any, Entitas.CodeGeneration.Attributes.EventType.Removed)]
    [Entitas.CodeGeneration.Attributes.UniqueAttribute]
    [App]
    public sealed class VibrationEnabledComponent : Entitas.IComponent
    {
    }
