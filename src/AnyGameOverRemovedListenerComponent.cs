/*
 * Entitas component holding the list of IAnyGameOverRemovedListener objects for one entity.
 */
using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;

[DontGenerate(false)]
public sealed class AnyGameOverRemovedListenerComponent : IComponent {
    public List<IAnyGameOverRemovedListener> value;
}
