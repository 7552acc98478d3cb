/*
 * Adds one point to both the level score and the running score whenever a player move starts.
 */
using Entitas;
using System.Collections.Generic;

public class ScoreSystem : ReactiveSystem<GameEntity>
{
    private readonly Contexts _contexts;

    public ScoreSystem(Contexts contexts) : base(contexts.game)
    {
        _contexts = contexts;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.ProcessMove);
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.hasProcessMove;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        // Scoring happens once per execution, not once per entity, so several collected moves in
        // one frame still add a single point. Both scores must already exist.
        _contexts.game.ReplaceLevelScore(_contexts.game.levelScore.Value + 1);
        _contexts.game.ReplaceScore(_contexts.game.score.Value + 1);
    }
}
