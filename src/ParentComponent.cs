    /// <summary>
    /// Holds the view under which an entity's own view is placed.
    /// </summary>
    public sealed class ParentComponent : Entitas.IComponent
    {
        public IView Value;
    }
