using System.Collections.Generic;
using Entitas;

/// <summary>
/// When the show timer of a current-level field runs out, hides the field again and opens input.
/// </summary>
public sealed class AcceptInputAfterShowSystem : ReactiveSystem<GameEntity>
{
    private readonly Contexts _contexts;

    public AcceptInputAfterShowSystem(Contexts contexts) : base(contexts.game)
    {
        _contexts = contexts;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.Timer.Removed());
    }

    /// <summary>
    /// Fields of older levels and destroyed entities (which lose isField) are ignored.
    /// </summary>
    protected override bool Filter(GameEntity entity)
    {
        return !entity.hasTimer && entity.isField && entity.hasPartOfLevel && _contexts.game.hasCurrentLevel &&
               entity.partOfLevel.Level == _contexts.game.currentLevelEntity.id.Value;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        foreach (var field in entities)
        {
            field.isShowField = false;
        }

        _contexts.input.isAcceptInput = true;
    }
}
