using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Context attribute named "Input"; components marked with it are placed in the Input context.
/// Attribute syntax <c>[Input]</c> resolves to this class, so it coexists with UnityEngine.Input.
/// </summary>
public sealed class InputAttribute : ContextAttribute {
    public InputAttribute() : base("Input") {}
}
