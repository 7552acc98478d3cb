using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// The scene's main camera view.
/// </summary>
[App, Unique]
public sealed class MainCameraComponent : IComponent {
    public MainCameraView Value;
}
