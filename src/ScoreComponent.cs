using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Score of the current run.
/// </summary>
[Game, Unique, Event(EventTarget.Any)]
public sealed class ScoreComponent : IComponent {
    public int Value;
}
