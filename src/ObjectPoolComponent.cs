using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Pool of views built from one asset; the primary index allows one pool per asset name.
/// </summary>
[Game]
public sealed class ObjectPoolComponent : IComponent {
    [PrimaryEntityIndex]
    public string Id;
    public DesperateDevs.Utils.ObjectPool<IView> Value;
}
