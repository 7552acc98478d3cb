/// <summary>
/// Runs StartInitialSessionSystem before SessionSystem each cycle.
/// </summary>
public sealed class SessionFeature : Feature
{
    public SessionFeature(Contexts contexts)
    {
        Add(new StartInitialSessionSystem(contexts));
        Add(new SessionSystem(contexts));
    }
}
