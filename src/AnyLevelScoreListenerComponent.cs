using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Listener list for AnyLevelScore events.
/// </summary>
[DontGenerate(false)]
public sealed class AnyLevelScoreListenerComponent : IComponent {
    public List<IAnyLevelScoreListener> value;
}
