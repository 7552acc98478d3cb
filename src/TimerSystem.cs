/*
 * Removes each timer component once the current UTC time passes its value, checked every frame.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;

public sealed class TimerSystem : IExecuteSystem
{
    private readonly IGroup<GameEntity> _timerGroup;
    private readonly List<GameEntity> _buffer = new List<GameEntity>();

    public TimerSystem(Contexts contexts)
    {
        _timerGroup = contexts.game.GetGroup(GameMatcher.Timer);
    }
    
    public void Execute()
    {
        // Iterating a buffered copy lets timers be removed mid-loop, even though removal changes
        // the group.
        foreach (var entity in _timerGroup.GetEntities(_buffer))
        {
            if (TimeService.Instance.UtcNow > entity.timer.Value)
            {
                entity.RemoveTimer();
            }
        }
    }
}
