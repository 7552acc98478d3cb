using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Listener list for AnyVibrationEnabledRemoved events.
/// </summary>
[DontGenerate(false)]
public sealed class AnyVibrationEnabledRemovedListenerComponent : IComponent {
    public List<IAnyVibrationEnabledRemovedListener> value;
}
