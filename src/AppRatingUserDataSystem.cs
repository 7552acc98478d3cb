/*
 * Persists the app-rated flag in PlayerPrefs as 0 or 1. Initialize loads it into the context, and
 * each later add or removal writes it back.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;

public sealed class AppRatingUserDataSystem : ReactiveSystem<AppEntity>, IInitializeSystem
{
    readonly Contexts _contexts;
    const string Key = "GameKit.AppRating.IsAppRated";

    public AppRatingUserDataSystem(Contexts contexts) : base(contexts.app)
    {
        _contexts = contexts;
    }

    protected override ICollector<AppEntity> GetTrigger(IContext<AppEntity> context)
    {
        return context.CreateCollector(AppMatcher.AppRated.AddedOrRemoved());
    }

    /// <summary>
    /// Always true, since removing the flag is as much a change to save as adding it.
    /// </summary>
    protected override bool Filter(AppEntity entity)
    {
        return true;
    }

    public void Initialize()
    {
        var rated = PlayerPrefs.GetInt(Key, 0) == 1;
        _contexts.app.isAppRated = rated;
    }

    protected override void Execute(List<AppEntity> entities)
    {
        PlayerPrefs.SetInt(Key, _contexts.app.isAppRated ? 1 : 0);
    }
}
