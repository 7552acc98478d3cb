/// <summary>
/// A named group of systems that runs its children in the order they were added. The name is
/// only kept for printing; without one the type name is used.
/// </summary>
public class Feature : Entitas.Systems
{
    readonly string _name;

    public Feature() : this(null)
    {
    }

    public Feature(string name)
    {
        _name = name ?? GetType().Name;
    }

    public override string ToString()
    {
        return _name;
    }
}
