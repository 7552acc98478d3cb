using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Listener list for AnyAppInitialized events.
/// </summary>
[DontGenerate(false)]
public sealed class AnyAppInitializedListenerComponent : IComponent {
    public List<IAnyAppInitializedListener> value;
}
