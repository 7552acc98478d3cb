using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Listener list for AnyVibrationEnabled events.
/// </summary>
[DontGenerate(false)]
public sealed class AnyVibrationEnabledListenerComponent : IComponent {
    public List<IAnyVibrationEnabledListener> value;
}
