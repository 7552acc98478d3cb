using System;
using UnityEngine;

/// <summary>The game's clock, set ahead by the test, so a timer or an ad-free time runs out without waiting.</summary>
public sealed class Clock : ITimeProvider
{
    public TimeSpan Ahead;

    /// <summary>Gives the game this clock in place of the one it started with.</summary>
    public static Clock Install()
    {
        var clock = new Clock();
        TimeService.Instance = new TimeService(clock);
        return clock;
    }

    public DateTime Now => DateTime.Now + Ahead;
    public DateTime UtcNow => DateTime.UtcNow + Ahead;
    public float DeltaTime => Time.deltaTime;
    public float TimeScale { get => Time.timeScale; set => Time.timeScale = value; }
}
