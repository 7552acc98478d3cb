using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Listener list for AnyAllScenesPreloaded events.
/// </summary>
[DontGenerate(false)]
public sealed class AnyAllScenesPreloadedListenerComponent : IComponent {
    public List<IAnyAllScenesPreloadedListener> value;
}
