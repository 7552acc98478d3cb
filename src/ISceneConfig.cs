/// <summary>
/// Build index range of the scenes preloaded at start; EndIndex is exclusive.
/// </summary>
public interface ISceneConfig
{
    int StartIndex { get; }
    int EndIndex { get; }
}
