using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Build index of the scene a scene entity loads.
/// </summary>
[App]
public sealed class SceneBuildIndexComponent : IComponent {
    public int Value;
}
