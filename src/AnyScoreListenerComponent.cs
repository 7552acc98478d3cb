/*
 * Entitas component holding the list of IAnyScoreListener objects for one entity.
 */
using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;

[DontGenerate(false)]
public sealed class AnyScoreListenerComponent : IComponent {
    public List<IAnyScoreListener> value;
}
