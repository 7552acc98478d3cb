/*
 * Calls GameControllerBehaviour.Instance.Initialize each time the app-initialized flag is added.
 */
using System.Collections.Generic;
using Entitas;

public sealed class InitializeGameControllerSystem : ReactiveSystem<AppEntity>
{
    public InitializeGameControllerSystem(Contexts contexts) : base(contexts.app)
    {
    }

    protected override ICollector<AppEntity> GetTrigger(IContext<AppEntity> context)
    {
        return context.CreateCollector(AppMatcher.AppInitialized);
    }

    protected override bool Filter(AppEntity entity)
    {
        return entity.isAppInitialized;
    }

    /// <summary>
    /// This system is listed before AppInitializedSystem in AppSystems, so it runs on the Execute
    /// pass after the one that sets the flag.
    /// </summary>
    protected override void Execute(List<AppEntity> entities)
    {
        GameControllerBehaviour.Instance.Initialize();
    }
}
