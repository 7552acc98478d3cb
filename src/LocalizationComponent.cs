using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Generated wrapper that holds the [App, Unique, Event] class Localization.
/// </summary>
[DontGenerate(false)]
public sealed class LocalizationComponent : IComponent {
    public Localization value;
}
