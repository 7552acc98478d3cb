using System.Collections.Generic;
using Entitas;

/// <summary>
/// Cleanup system that destroys every game entity flagged Destroyed, run after the frame's execute
/// and event systems so views hear OnDestroyed before the entity goes.
/// </summary>
public sealed class DestroyDestroyedGameSystem : ICleanupSystem {
    readonly IGroup<GameEntity> _group;
    readonly List<GameEntity> _buffer = new List<GameEntity>();

    public DestroyDestroyedGameSystem(Contexts contexts) {
        _group = contexts.game.GetGroup(GameMatcher.Destroyed);
    }

    public void Cleanup() {
        foreach (var e in _group.GetEntities(_buffer)) {
            e.Destroy();
        }
    }
}
