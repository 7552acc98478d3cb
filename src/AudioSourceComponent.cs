using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// The audio source that plays sounds and music.
/// </summary>
[Audio, Unique]
public sealed class AudioSourceComponent : IComponent {
    public UnityEngine.AudioSource Value;
}
