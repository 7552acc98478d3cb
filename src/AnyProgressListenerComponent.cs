/*
 * Entitas component holding the list of IAnyProgressListener objects for one entity.
 */
using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;

[DontGenerate(false)]
public sealed class AnyProgressListenerComponent : IComponent {
    public List<IAnyProgressListener> value;
}
