using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// DontGenerate(false) skips generating accessors for the component itself but keeps generating its
/// index.
/// </summary>
[DontGenerate(false)]
public sealed class AppConfigComponent : IComponent {
    /// <summary>
    /// App configuration held by the component.
    /// </summary>
    public IAppConfig value;
}
