using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Listener list for ProcessMove events.
/// </summary>
[DontGenerate(false)]
public sealed class ProcessMoveListenerComponent : IComponent {
    public List<IProcessMoveListener> value;
}
