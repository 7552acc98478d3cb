using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// The loaded scene of a scene entity.
/// </summary>
[App]
public sealed class SceneComponent : IComponent {
    public UnityEngine.SceneManagement.Scene Value;
}
