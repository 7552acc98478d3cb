using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Listener list for AnyAsyncLoading events.
/// </summary>
[DontGenerate(false)]
public sealed class AnyAsyncLoadingListenerComponent : IComponent {
    public List<IAnyAsyncLoadingListener> value;
}
