using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Listener list for AnyPauseRemoved events.
/// </summary>
[DontGenerate(false)]
public sealed class AnyPauseRemovedListenerComponent : IComponent {
    public List<IAnyPauseRemovedListener> value;
}
