using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Listener list for AnyCurrentLevel events.
/// </summary>
[DontGenerate(false)]
public sealed class AnyCurrentLevelListenerComponent : IComponent {
    public List<IAnyCurrentLevelListener> value;
}
