using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Listener list for AnyStartField events.
/// </summary>
[DontGenerate(false)]
public sealed class AnyStartFieldListenerComponent : IComponent {
    public List<IAnyStartFieldListener> value;
}
