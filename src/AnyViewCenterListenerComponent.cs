using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Listener list for AnyViewCenter events.
/// </summary>
[DontGenerate(false)]
public sealed class AnyViewCenterListenerComponent : IComponent {
    public List<IAnyViewCenterListener> value;
}
