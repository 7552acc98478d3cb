using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Listener list for AnyAdsDisabled events.
/// </summary>
[DontGenerate(false)]
public sealed class AnyAdsDisabledListenerComponent : IComponent {
    public List<IAnyAdsDisabledListener> value;
}
