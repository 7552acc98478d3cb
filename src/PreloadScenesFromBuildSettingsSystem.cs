/*
 * Once the GDPR consent component is added, starts additive async loads for a configured range of
 * build indices. Each load entity is flagged Preloading so AllScenesPreloadedSystem can tell when
 * all have finished.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine.SceneManagement;

public sealed class PreloadScenesFromBuildSettingsSystem : ReactiveSystem<AppEntity>
{
    private readonly Contexts _contexts;

    public PreloadScenesFromBuildSettingsSystem(Contexts contexts) : base(contexts.app)
    {
        _contexts = contexts;
    }

    protected override ICollector<AppEntity> GetTrigger(IContext<AppEntity> context)
    {
        return context.CreateCollector(AppMatcher.ContinueWithGdprConsent);
    }

    protected override bool Filter(AppEntity entity)
    {
        // After every scene is preloaded, consent changes start no new loads.
        return entity.hasContinueWithGdprConsent && !_contexts.app.areAllScenesPreloaded;
    }

    protected override void Execute(List<AppEntity> entities)
    {
        var sceneConfig = _contexts.config.scene;
        // The range excludes EndIndex: StartIndex 1 and EndIndex 4 load 1, 2 and 3. If EndIndex is
        // not above StartIndex, nothing loads.
        for (int i = sceneConfig.StartIndex; i < sceneConfig.EndIndex; i++)
        {
            var e = _contexts.app.LoadSceneAsync(i, LoadSceneMode.Additive);
            e.isPreloading = true; 
        }
    }
}
