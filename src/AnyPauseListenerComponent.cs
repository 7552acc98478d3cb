using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Listener list for AnyPause events.
/// </summary>
[DontGenerate(false)]
public sealed class AnyPauseListenerComponent : IComponent {
    public List<IAnyPauseListener> value;
}
