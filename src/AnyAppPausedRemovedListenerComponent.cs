using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Listener list for AnyAppPausedRemoved events.
/// </summary>
[DontGenerate(false)]
public sealed class AnyAppPausedRemovedListenerComponent : IComponent {
    public List<IAnyAppPausedRemovedListener> value;
}
