/*
 * Sets the unique all-services-initialized flag once no app entity holds PendingInitialization.
 * Initialize checks once so the flag is set even if nothing was ever pending. After that, the
 * check repeats each time the component is removed.
 */
using System.Collections.Generic;
using Entitas;

public sealed class AllServicesInitializedSystem : ReactiveSystem<AppEntity>, IInitializeSystem
{
    private readonly Contexts _contexts;
    private readonly IGroup<AppEntity> _pending;

    public AllServicesInitializedSystem(Contexts contexts) : base(contexts.app)
    {
        _contexts = contexts;
        _pending = contexts.app.GetGroup(AppMatcher.PendingInitialization);
    }

    protected override ICollector<AppEntity> GetTrigger(IContext<AppEntity> context)
    {
        return context.CreateCollector(AppMatcher.PendingInitialization.Removed());
    }

    protected override bool Filter(AppEntity entity)
    {
        // Drops entities that regained PendingInitialization before Execute ran.
        return !entity.hasPendingInitialization;
    }

    public void Initialize()
    {
        CheckAllServicesInitialized();
    }

    protected override void Execute(List<AppEntity> entities)
    {
        CheckAllServicesInitialized();
    }

    private void CheckAllServicesInitialized()
    {
        // The group tracks every entity that still has the component, so zero means nothing is
        // left waiting.
        if (_pending.count == 0)
        {
            _contexts.app.areAllServicesInitialized = true;
        }
    }
}
