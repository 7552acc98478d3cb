using System.Collections.Generic;
using Entitas;

public class GameMenuFeature : Feature
{
    public GameMenuFeature(Contexts contexts)
    {
        Add(new ToggleGameMenuSystem(contexts));
    }
}

/// <summary>
/// Mirror image of ToggleMainMenuSystem: the in-game menu shows while a level runs and the game is
/// not paused.
/// </summary>
public class ToggleGameMenuSystem : ReactiveSystem<GameEntity>, IInitializeSystem
{
    private readonly Contexts _contexts;

    public ToggleGameMenuSystem(Contexts contexts) : base(contexts.game)
    {
        _contexts = contexts;
    }

    public void Initialize()
    {
        UpdateGameMenuVisible();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.AnyOf(GameMatcher.CurrentLevel, GameMatcher.Pause).AddedOrRemoved());
    }

    protected override bool Filter(GameEntity entity)
    {
        return true;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        UpdateGameMenuVisible();
    }

    /// <summary>
    /// The early return keeps it from creating a duplicate menu or destroying an absent one.
    /// </summary>
    private void UpdateGameMenuVisible()
    {
        if ((_contexts.game.hasCurrentLevel && !_contexts.game.isPause) == _contexts.game.isGameMenu)
        {
            return;
        }

        if (_contexts.game.isGameMenu)
        {
            _contexts.game.gameMenuEntity.isDestroyed = true;
        }
        else
        {
            _contexts.CreateGameCanvasView("GameMenu", true).isGameMenu = true;
        }
    }
}
