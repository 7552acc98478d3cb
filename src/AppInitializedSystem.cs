/*
 * Sets the app-initialized flag once the services-initialized flag and the scenes-preloaded flag
 * are both present, whichever arrives last.
 */
using System.Collections.Generic;
using Entitas;

public sealed class AppInitializedSystem : MultiReactiveSystem<AppEntity, Contexts>
{
    readonly Contexts _contexts;

    public AppInitializedSystem(Contexts contexts) : base(contexts)
    {
        _contexts = contexts;
    }

    protected override ICollector[] GetTrigger(Contexts contexts)
    {
        return new ICollector[]
        {
            contexts.app.CreateCollector(AppMatcher.AllServicesInitialized),
            contexts.app.CreateCollector(AppMatcher.AllScenesPreloaded)
        };
    }

    /// <summary>
    /// Checks the context, not the entity. If services finish in one frame and scenes in a later
    /// one, the first batch is filtered out and the second sets the flag.
    /// </summary>
    protected override bool Filter(AppEntity entity)
    {
        return _contexts.app.areAllServicesInitialized && _contexts.app.areAllScenesPreloaded;
    }

    protected override void Execute(List<AppEntity> entities)
    {
        _contexts.app.isAppInitialized = true;
    }
}
