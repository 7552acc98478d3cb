using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Listener list for AnyLevelColor events.
/// </summary>
[DontGenerate(false)]
public sealed class AnyLevelColorListenerComponent : IComponent {
    public List<IAnyLevelColorListener> value;
}
