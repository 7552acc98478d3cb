using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Listener list for ShowField events.
/// </summary>
[DontGenerate(false)]
public sealed class ShowFieldListenerComponent : IComponent {
    public List<IShowFieldListener> value;
}
