using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Listener list for destroyed-game events, kept per entity.
/// </summary>
[DontGenerate(false)]
public sealed class GameDestroyedListenerComponent : IComponent {
    public List<IGameDestroyedListener> value;
}
