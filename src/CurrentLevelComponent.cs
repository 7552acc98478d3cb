using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// The level being played: its index, where its grid is drawn, its layout and how it is mirrored.
/// </summary>
[Game, Unique, Event(EventTarget.Any)]
public sealed class CurrentLevelComponent : IComponent {
    public int Index;
    public UnityEngine.Vector2 ViewOffset;
    public Level Level;
    public bool FlippedX;
    public bool FlippedY;
}
