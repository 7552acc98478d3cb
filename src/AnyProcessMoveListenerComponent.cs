using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Listener list for AnyProcessMove events.
/// </summary>
[DontGenerate(false)]
public sealed class AnyProcessMoveListenerComponent : IComponent {
    public List<IAnyProcessMoveListener> value;
}
