/// <summary>
/// Source of clock and frame time for TimeService.
/// </summary>
public interface ITimeProvider
{
    System.DateTime Now { get; }
    System.DateTime UtcNow { get; }
    float DeltaTime { get; }
    float TimeScale { get; set; }
}
