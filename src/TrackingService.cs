using DesperateDevs.Logging;
using Logger = DesperateDevs.Logging.Logger;

/// <summary>
/// Analytics facade: keeps the GDPR consent and, only while consent is given, writes each event
/// with its arguments to the log. No tracking SDK is called.
/// </summary>
public class TrackingService
{
    public static TrackingService Instance;

    readonly Logger _logger = fabl.GetLogger(typeof(TrackingService).FullName);
    bool _consent;

    public void SetGdprConsent(bool consent)
    {
        _consent = consent;
    }

    public void TrackSessionStart() => Track("SessionStart");

    public void TrackSessionEnd(int sessionLengthSeconds) => Track("SessionEnd", sessionLengthSeconds);

    public void TrackInterstitialShow(string trigger) => Track("InterstitialShow", trigger);
    public void TrackInterstitialClick(string trigger) => Track("InterstitialClick", trigger);
    public void TrackInterstitialFail(string trigger) => Track("InterstitialFail", trigger);
    public void TrackRewardedVideoShow(string trigger) => Track("RewardedVideoShow", trigger);
    public void TrackRewardedVideoClick(string trigger) => Track("RewardedVideoClick", trigger);
    public void TrackRewardedVideoFail(string trigger) => Track("RewardedVideoFail", trigger);
    public void TrackRewardedVideoComplete(string trigger) => Track("RewardedVideoComplete", trigger);

    void Track(string name, object argument = null)
    {
        if (_consent)
        {
            _logger.Info(argument == null ? name : name + " " + argument);
        }
    }
}
