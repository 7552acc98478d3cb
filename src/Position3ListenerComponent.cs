using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Listener list for Position3 events.
/// </summary>
[DontGenerate(false)]
public sealed class Position3ListenerComponent : IComponent {
    public List<IPosition3Listener> value;
}
