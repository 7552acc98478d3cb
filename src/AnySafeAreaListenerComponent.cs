using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Listener list for AnySafeArea events.
/// </summary>
[DontGenerate(false)]
public sealed class AnySafeAreaListenerComponent : IComponent {
    public List<IAnySafeAreaListener> value;
}
