    /// <summary>
    /// Holds the asset name from which a game entity's view is built.
    /// </summary>
    public sealed class AssetComponent : Entitas.IComponent
    {
        public string Value;
    }
