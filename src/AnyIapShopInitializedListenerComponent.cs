/*
 * Entitas component holding the list of IAnyIapShopInitializedListener objects for one entity.
 */
using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;

[DontGenerate(false)]
public sealed class AnyIapShopInitializedListenerComponent : IComponent {
    public List<IAnyIapShopInitializedListener> value;
}
