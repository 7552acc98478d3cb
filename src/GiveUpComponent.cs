/*
 * Input flag requesting that the lost level be abandoned.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Input]
    public sealed class GiveUpComponent : IComponent
    {
    }
