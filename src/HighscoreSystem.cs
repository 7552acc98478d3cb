/*
 * Raises the highscore whenever the score changes, keeping the larger of the stored highscore and
 * the new score.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Entitas;

public class HighscoreSystem : ReactiveSystem<GameEntity>
{
    private readonly Contexts _contexts;

    public HighscoreSystem(Contexts contexts) : base(contexts.game)
    {
        _contexts = contexts;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.Score);
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.hasScore;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        // Score is a single context-wide component, so exactly one collected entity is expected.
        var scoreEntity = entities.SingleEntity();

        // Example: highscore 7 with score 5 keeps 7, and score 9 makes it 9. The highscore must
        // already exist.
        _contexts.game.ReplaceHighscore(Math.Max(_contexts.game.highscore.Value, scoreEntity.score.Value));
    }
}
