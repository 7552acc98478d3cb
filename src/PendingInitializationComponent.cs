using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Marks a service that has not finished initializing; the key is the service itself.
/// </summary>
[App]
public sealed class PendingInitializationComponent : IComponent {
    [PrimaryEntityIndex]
    public object Value;
}
