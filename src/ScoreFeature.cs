/*
 * Groups score reset, per-move scoring, highscore tracking and highscore persistence, run in that
 * order.
 */
using Entitas;

public class ScoreFeature : Feature
{
    public ScoreFeature(Contexts contexts)
    {
        Add(new InitializeScoreSystem(contexts));
        Add(new ScoreSystem(contexts));
        Add(new HighscoreSystem(contexts));
        Add(new HighscoreUserDataSystem(contexts));
    }
}
