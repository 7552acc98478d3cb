using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Points scored in the current level; a continue takes them back off the score.
/// </summary>
[Game, Unique, Event(EventTarget.Any)]
public sealed class LevelScoreComponent : IComponent {
    public int Value;
}
