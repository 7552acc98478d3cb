using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Listener list for EmptyField events.
/// </summary>
[DontGenerate(false)]
public sealed class EmptyFieldListenerComponent : IComponent {
    public List<IEmptyFieldListener> value;
}
