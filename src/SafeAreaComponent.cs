using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Screen insets in pixels that UI must keep clear of.
/// </summary>
[App, Unique, Event(EventTarget.Any)]
public sealed class SafeAreaComponent : IComponent {
    public int Top;
    public int Bottom;
    public int Left;
    public int Right;
}
