using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Best score reached so far.
/// </summary>
[Game, Unique, Event(EventTarget.Any)]
public sealed class HighscoreComponent : IComponent {
    public int Value;
}
