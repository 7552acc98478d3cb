using UnityEngine;

/// <summary>
/// App-wide settings asset, exposed through IAppConfig.
/// </summary>
[CreateAssetMenu(menuName = "GameKit/Configs/App Config")]
public class ScriptableAppConfig : ScriptableObject, IAppConfig
{
  [SerializeField] private int _targetFrameRate;

  public int TargetFrameRate => _targetFrameRate;
}
