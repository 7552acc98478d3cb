/// <summary>
/// Runs modal removal before modal addition within each cycle.
/// </summary>
public sealed class ModalSystems : Feature
{
    public ModalSystems(Contexts contexts)
    {
        Add(new RemoveModalSystem(contexts));
        Add(new AddModalSystem(contexts));
    }
}
