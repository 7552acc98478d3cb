using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Board position of the cube in view space.
/// </summary>
[Game, Event(EventTarget.Self)]
public sealed class ViewPositionComponent : IComponent {
    public UnityEngine.Vector2 Value;
}
