/*
 * Registers a pending-initialization entity at Initialize and clears it once the GDPR consent
 * decision arrives. When consent is given and FB.IsInitialized is false, FB.Init is called first.
 */
using System.Collections.Generic;
using Entitas;
using Facebook.Unity;
using UnityEngine;
using Logger = DesperateDevs.Logging.Logger;

public sealed class InitFacebookSystem : ReactiveSystem<AppEntity>, IInitializeSystem
{
    readonly Contexts _contexts;

    public InitFacebookSystem(Contexts contexts) : base(contexts.app)
    {
        _contexts = contexts;
    }

    protected override ICollector<AppEntity> GetTrigger(IContext<AppEntity> context)
    {
        return context.CreateCollector(AppMatcher.ContinueWithGdprConsent);
    }

    protected override bool Filter(AppEntity entity)
    {
        return entity.hasContinueWithGdprConsent;
    }

    public void Initialize()
    {
        _contexts.app.CreateEntity().AddPendingInitialization(this);
    }

    protected override void Execute(List<AppEntity> entities)
    {
        var pending = _contexts.app.GetEntityWithPendingInitialization(this);

        // Every branch ends with the pending entity destroyed. With FB.Init, the destroy waits for
        // its callback and is queued through mainThreadDispatcher. The null-conditional covers a
        // pending entity that is already gone.
        if (_contexts.app.continueWithGdprConsent.Value)
        {
            if (!FB.IsInitialized)
            {
                FB.Init(
                    () => _contexts.app.mainThreadDispatcher.Value.Queue(() => pending?.Destroy()));
            }
            else
            {
                pending?.Destroy();
            }
        }
        else
        {
            pending?.Destroy();
        }
    }
}
