using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Listener list for TimerRemoved events.
/// </summary>
[DontGenerate(false)]
public sealed class TimerRemovedListenerComponent : IComponent {
    public List<ITimerRemovedListener> value;
}
