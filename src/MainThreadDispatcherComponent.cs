using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Runs queued actions from other threads on the main thread.
/// </summary>
[App, Unique]
public sealed class MainThreadDispatcherComponent : IComponent {
    public DesperateDevs.Threading.Dispatcher Value;
}
