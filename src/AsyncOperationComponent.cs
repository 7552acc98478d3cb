using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// The running load operation of a scene entity.
/// </summary>
[App]
public sealed class AsyncOperationComponent : IComponent {
    public UnityEngine.AsyncOperation Value;
}
