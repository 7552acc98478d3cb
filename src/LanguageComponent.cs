using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// The language code the localization is loaded for.
/// </summary>
[App, Unique]
public sealed class LanguageComponent : IComponent {
    public string Value;
}
