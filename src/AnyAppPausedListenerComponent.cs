using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Listener list for AnyAppPaused events.
/// </summary>
[DontGenerate(false)]
public sealed class AnyAppPausedListenerComponent : IComponent {
    public List<IAnyAppPausedListener> value;
}
