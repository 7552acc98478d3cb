    /// <summary>
    /// Marks components as belonging to the entity context named App.
    /// </summary>
    public sealed class AppAttribute : Entitas.CodeGeneration.Attributes.ContextAttribute
    {
        public AppAttribute() : base("App")
        {
        }
    }
