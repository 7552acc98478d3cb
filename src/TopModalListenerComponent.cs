/*
 * Entitas component holding the list of ITopModalListener objects for one entity.
 */
using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;

[DontGenerate(false)]
public sealed class TopModalListenerComponent : IComponent {
    public List<ITopModalListener> value;
}
