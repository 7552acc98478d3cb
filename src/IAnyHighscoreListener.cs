/// <summary>
/// Generated listener: called when Highscore is added to or replaced on any Game entity.
/// </summary>
public interface IAnyHighscoreListener {
    void OnAnyHighscore(GameEntity entity, int value);
}
