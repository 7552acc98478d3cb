/*
 * Unique component holding the set of levels already picked during the current run.
 */
using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Unique]
    public class AlreadyPickedLevelsComponent : IComponent
    {
        public HashSet<Level> Value;
    }
