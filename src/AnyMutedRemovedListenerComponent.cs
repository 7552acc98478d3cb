using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Listener list for AnyMutedRemoved events.
/// </summary>
[DontGenerate(false)]
public sealed class AnyMutedRemovedListenerComponent : IComponent {
    public List<IAnyMutedRemovedListener> value;
}
