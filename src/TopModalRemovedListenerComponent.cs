/*
 * Entitas component holding the list of ITopModalRemovedListener objects for one entity.
 */
using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;

[DontGenerate(false)]
public sealed class TopModalRemovedListenerComponent : IComponent {
    public List<ITopModalRemovedListener> value;
}
