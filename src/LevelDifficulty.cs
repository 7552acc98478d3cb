/// <summary>
/// Picks which weight curve of the level config applies to a level.
/// </summary>
public enum LevelDifficulty
{
    Easy,
    EasyMedium,
    Medium,
    MediumHard,
    Hard
}
