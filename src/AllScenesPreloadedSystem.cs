/*
 * Detects the end of scene preloading. When a Scene component is added to an app entity still
 * flagged Preloading, the flag is cleared. Once no Preloading entities remain, the unique
 * all-scenes-preloaded flag is set.
 */
using System.Collections.Generic;
using Entitas;

public sealed class AllScenesPreloadedSystem : ReactiveSystem<AppEntity>
{
    private readonly Contexts _contexts;
    private readonly IGroup<AppEntity> _preloading;

    public AllScenesPreloadedSystem(Contexts contexts) : base(contexts.app)
    {
        _contexts = contexts;
        _preloading = contexts.app.GetGroup(AppMatcher.Preloading);
    }

    protected override ICollector<AppEntity> GetTrigger(IContext<AppEntity> context)
    {
        return context.CreateCollector(AppMatcher.Scene);
    }

    protected override bool Filter(AppEntity entity)
    {
        // After the all-preloaded flag is set, later Scene additions are ignored.
        return entity.hasScene && entity.isPreloading && !_contexts.app.areAllScenesPreloaded;
    }

    protected override void Execute(List<AppEntity> entities)
    {
        foreach (var entity in entities)
        {
            entity.isPreloading = false;
        }

        // A count of zero means every entity started by the preload system has received its Scene.
        if (_preloading.count == 0)
        {
            _contexts.app.areAllScenesPreloaded = true;
        }
    }
}
