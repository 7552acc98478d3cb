using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// The music clip that should be playing.
/// </summary>
[Audio, Unique]
public sealed class MusicComponent : IComponent {
    public UnityEngine.AudioClip Value;
}
