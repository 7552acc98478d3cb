using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Listener list for AnyGameInitialized events.
/// </summary>
[DontGenerate(false)]
public sealed class AnyGameInitializedListenerComponent : IComponent {
    public List<IAnyGameInitializedListener> value;
}
