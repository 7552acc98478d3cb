/*
 * Shows the AsyncLoading app canvas view whenever the async-loading flag is added.
 */
using System.Collections.Generic;
using Entitas;

public sealed class AsyncLoadingSystem : ReactiveSystem<AppEntity>
{
    readonly Contexts _contexts;

    public AsyncLoadingSystem(Contexts contexts) : base(contexts.app)
    {
        _contexts = contexts;
    }

    protected override ICollector<AppEntity> GetTrigger(IContext<AppEntity> context)
    {
        return context.CreateCollector(AppMatcher.AsyncLoading);
    }

    protected override bool Filter(AppEntity entity)
    {
        return entity.isAsyncLoading;
    }

    /// <summary>
    /// One view is created per batch, however many entities were collected. The Filter drops the
    /// batch if the flag was removed again before execution.
    /// </summary>
    protected override void Execute(List<AppEntity> entities)
    {
        _contexts.CreateAppCanvasView("AsyncLoading", true);
    }
}
