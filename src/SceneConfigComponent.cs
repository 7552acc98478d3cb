using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// DontGenerate(false) skips generating accessors for the component itself but keeps generating its
/// index.
/// </summary>
[DontGenerate(false)]
public sealed class SceneConfigComponent : IComponent {
    /// <summary>
    /// Scene configuration held by the component.
    /// </summary>
    public ISceneConfig value;
}
