using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Listener list for FinishField events.
/// </summary>
[DontGenerate(false)]
public sealed class FinishFieldListenerComponent : IComponent {
    public List<IFinishFieldListener> value;
}
