/// <summary>
/// App-wide settings.
/// </summary>
public interface IAppConfig
{
    int TargetFrameRate { get; }
}
