/*
 * Entitas component holding the list of ITimerListener objects for one entity.
 */
using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;

[DontGenerate(false)]
public sealed class TimerListenerComponent : IComponent {
    public List<ITimerListener> value;
}
