using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Listener list for AnyAsyncLoadingRemoved events.
/// </summary>
[DontGenerate(false)]
public sealed class AnyAsyncLoadingRemovedListenerComponent : IComponent {
    public List<IAnyAsyncLoadingRemovedListener> value;
}
