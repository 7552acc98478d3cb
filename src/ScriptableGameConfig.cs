/*
 * Unity asset that stores the ad-free allowances, player move speed and input threshold, and
 * exposes them read-only through IGameConfig.
 */
using UnityEngine;

[CreateAssetMenu(menuName = "GameKit/Configs/Game Config")]
public class ScriptableGameConfig : ScriptableObject, IGameConfig
{
  /// <summary>
  /// Header only groups fields in the inspector. Values default to zero until they are set in the
  /// asset.
  /// </summary>
  [SerializeField] [Header("Ads")]     private int _adFreeSeconds;
  [SerializeField]                     private int _adFreeSkips;
  
  [SerializeField] [Header("Player")]  private float _playerMoveSpeed;

  [SerializeField]                     private float _inputThreshold;

  public int   AdFreeSeconds  => _adFreeSeconds;
  public int   AdFreeSkips    => _adFreeSkips;
  public float PlayerMoveSpeed => _playerMoveSpeed;
  public float InputThreshold => _inputThreshold;
}
