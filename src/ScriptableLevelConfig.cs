/*
 * Unity asset that keeps the level list and several animation curves in serialized fields and
 * hands them out read-only through ILevelConfig. Each property returns the stored reference, so
 * callers share the asset's own array and curve objects rather than copies. Changing an element
 * through a property changes the asset's data.
 */
using UnityEngine;

[CreateAssetMenu(menuName = "GameKit/Configs/Level Config")]
public class ScriptableLevelConfig : ScriptableObject, ILevelConfig
{
  [SerializeField] [Header("Levels")] private Level[]          _levels;
  /// <summary>
  /// There are five weight curves, ordered from easy to hard. How they are evaluated is decided by
  /// the code that reads ILevelConfig.
  /// </summary>
  [SerializeField]                    private AnimationCurve   _easyWeight;
  [SerializeField]                    private AnimationCurve   _easyMediumWeight;
  [SerializeField]                    private AnimationCurve   _mediumWeight;
  [SerializeField]                    private AnimationCurve   _mediumHardWeight;
  [SerializeField]                    private AnimationCurve   _hardWeight;
  /// <summary>
  /// This curve is exposed the same way as the weights, as a shared AnimationCurve reference.
  /// </summary>
  [SerializeField]                    private AnimationCurve   _levelDiameterShowDuration;

  public Level[]        Levels => _levels;
  public AnimationCurve EasyWeight => _easyWeight;
  public AnimationCurve EasyMediumWeight => _easyMediumWeight;
  public AnimationCurve MediumWeight => _mediumWeight;
  public AnimationCurve MediumHardWeight => _mediumHardWeight;
  public AnimationCurve HardWeight => _hardWeight;
  public AnimationCurve LevelDiameterShowDuration => _levelDiameterShowDuration;
}
