    /// <summary>
    /// Flag making an entity's view come from and return to a pool.
    /// </summary>
    public sealed class PooledComponent : Entitas.IComponent
    {
    }
