/*
 * Unity asset that exposes the audio clips for IAudioConfig and can be created from the asset
 * menu.
 */
using UnityEngine;

[CreateAssetMenu(menuName = "GameKit/Configs/Audio Config")]
public class ScriptableAudioConfig : ScriptableObject, IAudioConfig
{
  [SerializeField] private AudioClip   _fail;
  [SerializeField] private AudioClip   _levelComplete;
  /// <summary>
  /// Holds however many move clips are assigned in the inspector.
  /// </summary>
  [SerializeField] private AudioClip[] _move;
  
  public AudioClip Fail => _fail;
  public AudioClip LevelComplete => _levelComplete;
  public AudioClip[] Move => _move;
}
