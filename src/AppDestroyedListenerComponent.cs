/*
 * Entitas component holding the list of IAppDestroyedListener objects for one entity.
 */
using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;

[DontGenerate(false)]
public sealed class AppDestroyedListenerComponent : IComponent {
    public List<IAppDestroyedListener> value;
}
