using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Seconds the fields of the current level stay revealed.
/// </summary>
[Game, Unique]
public sealed class FieldShowDurationComponent : IComponent {
    public float Value;
}
