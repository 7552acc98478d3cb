using System.Collections.Generic;
using Entitas;

/// <summary>
/// Cleanup system that destroys every input entity holding a MoveInput, so a swipe is handled in
/// the frame it arrives only.
/// </summary>
public sealed class DestroyMoveInputInputSystem : ICleanupSystem {
    readonly IGroup<InputEntity> _group;
    readonly List<InputEntity> _buffer = new List<InputEntity>();

    public DestroyMoveInputInputSystem(Contexts contexts) {
        _group = contexts.input.GetGroup(InputMatcher.MoveInput);
    }

    public void Cleanup() {
        foreach (var e in _group.GetEntities(_buffer)) {
            e.Destroy();
        }
    }
}
