/// <summary>
/// An optional per-entity volume for one-shot audio; PlayAudioSystem uses 1 when it is absent.
/// </summary>
[Audio]
public sealed class VolumeComponent : Entitas.IComponent
{
    public float Value;
}
