using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Listener list for AnyAdsDisabledRemoved events.
/// </summary>
[DontGenerate(false)]
public sealed class AnyAdsDisabledRemovedListenerComponent : IComponent {
    public List<IAnyAdsDisabledRemovedListener> value;
}
