/// <summary>
/// Groups the in-app purchase systems.
/// </summary>
public class IapFeature : Feature
{
    public IapFeature(Contexts contexts)
    {
        Add(new IapInitializeSystem(contexts));
    }
}
