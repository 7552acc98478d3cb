using UnityEngine;

/// <summary>
/// The level list, the difficulty weight curves and the curve from level diameter to show duration.
/// </summary>
public interface ILevelConfig
{
    Level[] Levels { get; }
    AnimationCurve EasyWeight { get; }
    AnimationCurve EasyMediumWeight { get; }
    AnimationCurve MediumWeight { get; }
    AnimationCurve MediumHardWeight { get; }
    AnimationCurve HardWeight { get; }
    AnimationCurve LevelDiameterShowDuration { get; }
}
