/*
 * Entitas component holding the list of IAnyGameOverListener objects for one entity.
 */
using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;

[DontGenerate(false)]
public sealed class AnyGameOverListenerComponent : IComponent {
    public List<IAnyGameOverListener> value;
}
