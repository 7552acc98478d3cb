using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Listener list for AnyRewardedVideoAvailableRemoved events.
/// </summary>
[DontGenerate(false)]
public sealed class AnyRewardedVideoAvailableRemovedListenerComponent : IComponent {
    public List<IAnyRewardedVideoAvailableRemovedListener> value;
}
