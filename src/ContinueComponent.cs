/*
 * Input flag requesting that the lost level be continued instead of abandoned.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Input]
    public sealed class ContinueComponent : IComponent
    {
    }
