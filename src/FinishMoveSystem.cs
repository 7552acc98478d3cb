/*
 * Resolves a finished player move. A finished-move input commits the pending move's targets as the
 * player's grid and view positions, and the level service then decides the outcome. A target that
 * is not moveable ends the game and opens the game-over canvas. A finish target marks a win and
 * requests the next level, and any other target reopens input.
 */
using System.Collections.Generic;
using Entitas;

public sealed class FinishMoveSystem : ReactiveSystem<InputEntity>
{
    private readonly Contexts _contexts;
    
    private static LevelService _levelService => LevelService.Instance;

    public FinishMoveSystem(Contexts contexts) : base(contexts.input)
    {
        _contexts = contexts;
    }

    protected override ICollector<InputEntity> GetTrigger(IContext<InputEntity> context)
    {
        return context.CreateCollector(InputMatcher.FinishedMove);
    }

    protected override bool Filter(InputEntity entity)
    {
        // The signal is dropped unless a player exists and still carries a pending move, so
        // processMove is present in Execute.
        return entity.isFinishedMove && _contexts.game.isPlayer && _contexts.game.playerEntity.hasProcessMove;
    }

    protected override void Execute(List<InputEntity> entities)
    {
        foreach (var entity in entities)
        {
            var playerEntity = _contexts.game.playerEntity;
            var processMove = playerEntity.processMove;
            playerEntity.RemoveProcessMove();
            playerEntity.ReplaceGamePosition(processMove.GameTo);
            playerEntity.ReplaceViewPosition(processMove.ViewTo);
            
            // The moveable check runs first, so a cell that fails it loses even when it is also a
            // finish cell.
            if (!_levelService.IsMoveablePosition(_contexts.game, processMove.GameTo))
            {
                playerEntity.isLose = true;
                _contexts.game.isGameOver = true;
                _contexts.CreateGameCanvasView("GameOver", true);
            }
            else if (_levelService.IsFinishPosition(_contexts.game, processMove.GameTo))
            {
                playerEntity.isWin = true;
                // The next level is one past the current index, so finishing index 2 requests 3;
                // input is not reopened on this branch.
                _contexts.input.CreateEntity().AddStartLevel(_contexts.game.currentLevel.Index + 1);
            }
            else
            {
                _contexts.input.isAcceptInput = true;
            }

            entity.Destroy();
        }
    }
}
