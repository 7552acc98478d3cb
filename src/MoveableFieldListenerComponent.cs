using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Listener list for MoveableField events.
/// </summary>
[DontGenerate(false)]
public sealed class MoveableFieldListenerComponent : IComponent {
    public List<IMoveableFieldListener> value;
}
