/*
 * Attribute that places a component in the context named "Audio".
 */
using Entitas.CodeGeneration.Attributes;

public sealed class AudioAttribute : ContextAttribute {
    public AudioAttribute() : base("Audio") {}
}
