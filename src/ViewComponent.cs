    /// <summary>
    /// Holds the view object currently shown for a game entity.
    /// </summary>
    public sealed class ViewComponent : Entitas.IComponent
    {
        public IView Value;
    }
