using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Listener list for AnyAllServicesInitialized events.
/// </summary>
[DontGenerate(false)]
public sealed class AnyAllServicesInitializedListenerComponent : IComponent {
    public List<IAnyAllServicesInitializedListener> value;
}
