/*
 * Input request carrying the zero-based index of the level to start.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Input]
    public sealed class StartLevelComponent : IComponent
    {
        public int Value;
    }
