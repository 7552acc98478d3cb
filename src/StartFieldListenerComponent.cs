using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Listener list for StartField events.
/// </summary>
[DontGenerate(false)]
public sealed class StartFieldListenerComponent : IComponent {
    public List<IStartFieldListener> value;
}
