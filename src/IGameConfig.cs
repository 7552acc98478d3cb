/// <summary>
/// Designer-tuned game values: the ad-free allowance and the player's input.
/// </summary>
public interface IGameConfig
{
    int AdFreeSeconds { get; }
    int AdFreeSkips { get; }
    float PlayerMoveSpeed { get; }
    float InputThreshold { get; }
}
