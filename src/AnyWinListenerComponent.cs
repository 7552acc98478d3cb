using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Listener list for AnyWin events.
/// </summary>
[DontGenerate(false)]
public sealed class AnyWinListenerComponent : IComponent {
    public List<IAnyWinListener> value;
}
