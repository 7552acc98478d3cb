using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Listener list for AnyMuted events.
/// </summary>
[DontGenerate(false)]
public sealed class AnyMutedListenerComponent : IComponent {
    public List<IAnyMutedListener> value;
}
