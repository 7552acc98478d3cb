/*
 * Sets up the in-app purchase store with the single no-ads product. Initialize builds
 * IapService.Instance and asks it for a store controller. Success sets the app-wide
 * IapShopInitialized flag, which NoAdsButton listens for. Failure creates a timer entity for 30
 * seconds ahead. When that entity loses its Timer component, Execute tries again, but only outside
 * a running level. During a level it postpones by another 30 seconds.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine.Purchasing;

public class IapInitializeSystem : ReactiveSystem<GameEntity>, IInitializeSystem
{
    private readonly Contexts _contexts;

    public IapInitializeSystem(Contexts contexts) : base(contexts.game)
    {
        _contexts = contexts;
    }

    public void Initialize()
    {
        if (_contexts.app.isIapShopInitialized)
        {
            return;
        }

        var products = new List<IIapProduct>
        {
            new NoAdsIapProduct()
        };

        IapService.Instance = new IapService(_contexts, products.ToArray());
        IapService.Instance.GetStoreController((success, controller, extension) =>
        {
            // A callback arriving after initialization already succeeded is ignored.
            if (_contexts.app.isIapShopInitialized)
            {
                return;
            }

            if (!success)
            {
                RetryLater();    
                return;
            }
            
            _contexts.app.isIapShopInitialized = true;
        } );
    }

    void RetryLater()
    {
        var entity =_contexts.game.CreateEntity();
        entity.isInitializeShopTimer = true;
        // The retry happens 30 seconds after the current UTC time from TimeService.
        entity.AddTimer(TimeService.Instance.UtcNow.AddSeconds(30));
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.Timer.Removed());
    }

    protected override bool Filter(GameEntity entity)
    {
        // Only entities that carry the shop-timer flag and have actually lost their Timer trigger
        // a retry.
        return !entity.hasTimer && entity.isInitializeShopTimer;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        foreach (var entity in entities)
        {
            entity.isDestroyed = true;
        }

        if (!_contexts.app.isIapShopInitialized)
        {
            // For example, a failure at 0s is retried at 30s; if a level is running then, the next
            // check comes at 60s. Each real retry creates a new IapService instance.
            if (_contexts.game.hasCurrentLevel)
            {
                RetryLater();
            }
            else
            {
                Initialize();
            }
        }
    }
}
