using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Listener list for AnyRewardedVideoAvailable events.
/// </summary>
[DontGenerate(false)]
public sealed class AnyRewardedVideoAvailableListenerComponent : IComponent {
    public List<IAnyRewardedVideoAvailableListener> value;
}
