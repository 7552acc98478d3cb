using UnityEngine;

/// <summary>
/// Sound clips of the game.
/// </summary>
public interface IAudioConfig
{
    AudioClip Fail { get; }
    AudioClip LevelComplete { get; }
    AudioClip[] Move { get; }
}
