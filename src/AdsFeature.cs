using System.Collections.Generic;
using Entitas;
using UnityEngine;

/// <summary>
/// Loads the no-ads flag and sets the interstitial bookkeeping that AdService reads.
/// </summary>
public sealed class AdsFeature : Feature
{
    public AdsFeature(Contexts contexts)
    {
        Add(new AdsDisabledUserDataSystem(contexts));
        Add(new InitializeInterstitialsSystem(contexts));
    }
}

/// <summary>
/// Loads the ads-disabled flag at start and writes it to PlayerPrefs whenever it is added or removed.
/// </summary>
public sealed class AdsDisabledUserDataSystem : ReactiveSystem<AppEntity>, IInitializeSystem
{
    readonly Contexts _contexts;
    const string Key = "GameKit.Ads.Disabled";

    public AdsDisabledUserDataSystem(Contexts contexts) : base(contexts.app)
    {
        _contexts = contexts;
    }

    protected override ICollector<AppEntity> GetTrigger(IContext<AppEntity> context)
    {
        return context.CreateCollector(AppMatcher.AdsDisabled.AddedOrRemoved());
    }

    protected override bool Filter(AppEntity entity)
    {
        return true;
    }

    public void Initialize()
    {
        // A missing key reads as 0, so a fresh install shows ads.
        _contexts.app.areAdsDisabled = PlayerPrefs.GetInt(Key, 0) == 1;
    }

    protected override void Execute(List<AppEntity> entities)
    {
        PlayerPrefs.SetInt(Key, _contexts.app.areAdsDisabled ? 1 : 0);
    }
}

/// <summary>
/// Starts the interstitial counters at zero and the last interstitial at now, so the first
/// AdFreeSeconds are ad-free.
/// </summary>
public sealed class InitializeInterstitialsSystem : IInitializeSystem
{
    readonly Contexts _contexts;

    public InitializeInterstitialsSystem(Contexts contexts)
    {
        _contexts = contexts;
    }

    public void Initialize()
    {
        _contexts.app.ReplaceSkippedInterstitial(0);
        _contexts.app.ReplaceLastInterstitial(TimeService.Instance.UtcNow);
        _contexts.app.ReplaceInterstitialsSeen(0);
    }
}
