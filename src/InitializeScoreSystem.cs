/*
 * Resets scores whenever a level is set. The level score always returns to zero, but the running
 * score resets only when level index 0 is entered, so points carry over into later levels.
 */
using System.Collections.Generic;
using Entitas;

public class InitializeScoreSystem : ReactiveSystem<GameEntity>
{
    private readonly Contexts _contexts;

    public InitializeScoreSystem(Contexts contexts) : base(contexts.game)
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
        var level = entities.SingleEntity().currentLevel.Index;
        // Example: entering level 0 clears both scores, while entering level 3 keeps the running
        // score and clears only the level score.
        if (level == 0)
        {
            _contexts.game.ReplaceScore(0);
        }
        _contexts.game.ReplaceLevelScore(0);
    }
}
