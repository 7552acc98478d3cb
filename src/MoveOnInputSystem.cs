/*
 * Starts a player move for each move input while input is accepted. The target cell is the
 * player's grid position plus the input direction. Both cells are converted to view positions with
 * the level's view offset, stored as the pending move, and input is closed until the move
 * finishes.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;

public sealed class MoveOnInputSystem : ReactiveSystem<InputEntity>
{
    private readonly Contexts _contexts;
    
    private static IViewConfig _viewConfig => Contexts.sharedInstance.config.viewConfig.value;

    private static LevelService _levelService => LevelService.Instance;

    public MoveOnInputSystem(Contexts contexts) : base(contexts.input)
    {
        _contexts = contexts;
    }

    protected override ICollector<InputEntity> GetTrigger(IContext<InputEntity> context)
    {
        return context.CreateCollector(InputMatcher.MoveInput);
    }

    protected override bool Filter(InputEntity entity)
    {
        // Inputs that fail these checks, for example during a running move, are discarded rather
        // than deferred.
        return entity.hasMoveInput &&
               _contexts.input.isAcceptInput &&
               _contexts.game.isPlayer &&
               _contexts.game.playerEntity.hasGamePosition &&
               _contexts.game.hasCurrentLevel;
    }

    protected override void Execute(List<InputEntity> entities)
    {
        foreach (var entity in entities)
        {
            var direction = entity.moveInput.Direction;

            var playerEntity = _contexts.game.playerEntity;
            var gamePosition = playerEntity.gamePosition.Value;
            // No bounds check happens here; FinishMoveSystem judges an unmoveable target after the
            // move.
            var gameTarget = gamePosition + direction;
            var viewOffset = _contexts.game.currentLevel.ViewOffset;
            var viewPosition = _levelService.GameToViewPosition(_viewConfig, gamePosition, viewOffset);
            var viewTarget = _levelService.GameToViewPosition(_viewConfig, gameTarget, viewOffset);
            playerEntity.ReplaceProcessMove(gamePosition, gameTarget, viewPosition, viewTarget);
            // The filter ran before this loop, so several inputs collected in one frame each
            // replace the pending move from the same start cell, and the last one wins.
            _contexts.input.isAcceptInput = false;
        }
    }
}
