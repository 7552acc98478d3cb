using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Listener list for AnyLocalization events.
/// </summary>
[DontGenerate(false)]
public sealed class AnyLocalizationListenerComponent : IComponent {
    public List<IAnyLocalizationListener> value;
}
