/*
 * Places the player at the start of each newly set level. The existing player entity is reused;
 * the first time, a pooled entity with the Player asset is created under the game scene root. Win
 * and lose flags are then cleared, view and grid positions come from the level service's start
 * position, and input is blocked.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;

public sealed class LoadPlayerSystem : ReactiveSystem<GameEntity>
{
    private readonly Contexts _contexts;

    private static LevelService _levelService => LevelService.Instance;

    public LoadPlayerSystem(Contexts contexts) : base(contexts.game)
    {
        _contexts = contexts;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.CurrentLevel);
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.hasCurrentLevel;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        var entity = _contexts.game.isPlayer ? _contexts.game.playerEntity : null;
        if (entity == null)
        {
            entity = _contexts.game.CreateEntity();
            entity.isPlayer = true;
            entity.isPooled = true;
            entity.AddAsset("Player");
            entity.AddParent(_contexts.game.gameSceneRoot.View);
        }

        entity.isLose = false;
        entity.isWin = false;
        var (viewPosition, gamePosition) = _levelService.GetCurrentStartPosition(_contexts.game);
        // Replacing the view position snaps the player view, which cancels any roll still running.
        entity.ReplaceViewPosition(viewPosition);
        entity.ReplaceGamePosition(gamePosition);
        // Input stays off until something else sets isAcceptInput again, so no move can start
        // during level setup.
        _contexts.input.isAcceptInput = false;
    }
}
