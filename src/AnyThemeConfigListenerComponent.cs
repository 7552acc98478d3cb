using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Listener list for AnyThemeConfig events.
/// </summary>
[DontGenerate(false)]
public sealed class AnyThemeConfigListenerComponent : IComponent {
    public List<IAnyThemeConfigListener> value;
}
