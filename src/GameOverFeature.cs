/// <summary>
/// Runs GiveUpSystem first and then ContinueSystem, the two game-over choice handlers.
/// </summary>
public class GameOverFeature : Feature
    {
        public GameOverFeature(Contexts contexts)
        {
            Add(new GiveUpSystem(contexts));
            Add(new ContinueSystem(contexts));
        }
    }
