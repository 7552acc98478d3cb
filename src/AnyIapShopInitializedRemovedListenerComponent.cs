using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Listener list for AnyIapShopInitializedRemoved events.
/// </summary>
[DontGenerate(false)]
public sealed class AnyIapShopInitializedRemovedListenerComponent : IComponent {
    public List<IAnyIapShopInitializedRemovedListener> value;
}
