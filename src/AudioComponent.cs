using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// One-shot sound request; the entity is destroyed at cleanup.
/// </summary>
[Audio, Cleanup(CleanupMode.DestroyEntity)]
public sealed class AudioComponent : IComponent {
    public UnityEngine.AudioClip Value;
}
