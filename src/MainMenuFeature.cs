/*
 * Keeps the main menu shown exactly when no level is set or the game is paused. The toggle checks
 * on initialization and again whenever the current level or pause flag is added or removed. It
 * creates the menu canvas view when the menu should appear and flags the existing menu entity
 * destroyed when it should go.
 */
using System.Collections.Generic;
using Entitas;

public class MainMenuFeature : Feature
{
    public MainMenuFeature(Contexts contexts)
    {
        Add(new ToggleMainMenuSystem(contexts));
    }
}

public partial class ToggleMainMenuSystem : ReactiveSystem<GameEntity>, IInitializeSystem
{
    private readonly Contexts _contexts;

    public ToggleMainMenuSystem(Contexts contexts) : base(contexts.game)
    {
        _contexts = contexts;
    }

    public void Initialize()
    {
        UpdateMainMenuVisible();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.AnyOf(GameMatcher.CurrentLevel, GameMatcher.Pause).AddedOrRemoved());
    }

    protected override bool Filter(GameEntity entity)
    {
        // Every collected change leads to the same full recheck, so nothing needs filtering.
        return true;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        UpdateMainMenuVisible();
    }

    private void UpdateMainMenuVisible()
    {
        // Nothing happens when visibility already matches, so repeated triggers never create a
        // second menu. Example: a set level while unpaused evaluates to false, so a shown menu is
        // removed.
        if ((!_contexts.game.hasCurrentLevel || _contexts.game.isPause) == _contexts.game.isMainMenu)
        {
            return;
        }

        if (_contexts.game.isMainMenu)
        {
            _contexts.game.mainMenuEntity.isDestroyed = true;
        }
        else
        {
            _contexts.CreateGameCanvasView("MainMenu", true).isMainMenu = true;
        }
    }
}
