/*
 * Builds the game's system list. Systems run in the order they are added, so level start and
 * player loading come before input, and input passes through move, finish and restart handling
 * before scoring, game over and menus.
 */
using Entitas;

public sealed class MemoryCubeFeature : Feature
{
    public MemoryCubeFeature(Contexts contexts)
    {
        Add(new IapFeature(contexts));
        Add(new TimerSystem(contexts));
        
        Add(new StartLevelSystem(contexts));
        Add(new LevelColorsFeature(contexts));
        
        Add(new LoadPlayerSystem(contexts));
        Add(new ShowLevelFieldsSystem(contexts));
        Add(new AcceptInputAfterShowSystem(contexts));

        Add(new InputSystem(contexts));
        Add(new MoveOnInputSystem(contexts));
        Add(new FinishMoveSystem(contexts));
        Add(new RestartSystem(contexts));
        
        Add(new ScoreFeature(contexts));
        
        Add(new GameOverFeature(contexts));
        
        Add(new MainMenuFeature(contexts));
        Add(new GameMenuFeature(contexts));
    }
}
