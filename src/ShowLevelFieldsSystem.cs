using System.Collections.Generic;
using Entitas;

/// <summary>
/// Reveals every field of the current level for FieldShowDuration seconds whenever a level starts
/// (the duration is replaced on every start, restarts included).
/// </summary>
public sealed class ShowLevelFieldsSystem : ReactiveSystem<GameEntity>
{
    private readonly Contexts _contexts;

    public ShowLevelFieldsSystem(Contexts contexts) : base(contexts.game)
    {
        _contexts = contexts;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.FieldShowDuration);
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.hasFieldShowDuration && _contexts.game.hasCurrentLevel;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        var hideAt = TimeService.Instance.UtcNow.AddSeconds(_contexts.game.fieldShowDuration.Value);
        foreach (var field in _contexts.game.GetEntitiesWithPartOfLevel(_contexts.game.currentLevelEntity.id.Value))
        {
            if (field.isField)
            {
                field.isShowField = true;
                field.ReplaceTimer(hideAt);
            }
        }
    }
}
