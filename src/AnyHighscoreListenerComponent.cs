/*
 * Entitas component holding the list of IAnyHighscoreListener objects for one entity.
 */
using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;

[DontGenerate(false)]
public sealed class AnyHighscoreListenerComponent : IComponent {
    public List<IAnyHighscoreListener> value;
}
