using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Listener list for AnyLose events.
/// </summary>
[DontGenerate(false)]
public sealed class AnyLoseListenerComponent : IComponent {
    public List<IAnyLoseListener> value;
}
