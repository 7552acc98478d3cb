using UnityEngine;

/// <summary>
/// Build index range of the scenes preloaded at start, exposed through ISceneConfig. EndIndex is
/// exclusive; a range with EndIndex not above StartIndex loads nothing and the app never initializes.
/// </summary>
[CreateAssetMenu(menuName = "GameKit/Configs/Scene Config")]
public class ScriptableSceneConfig : ScriptableObject, ISceneConfig
{
  [SerializeField] private int _startIndex;
  [SerializeField] private int _endIndex;

  public int StartIndex => _startIndex;
  public int EndIndex => _endIndex;
}
