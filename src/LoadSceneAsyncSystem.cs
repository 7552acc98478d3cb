/*
 * Polls scene loads started by the LoadSceneAsync extension each frame. It copies each operation's
 * progress into Progress. When an operation is done, it attaches the loaded Scene and removes
 * AsyncOperation and Progress, so the entity leaves the group.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine.SceneManagement;

public sealed class LoadSceneAsyncSystem : IExecuteSystem
{
    private readonly IGroup<AppEntity> _asyncOperations;
    /// <summary>
    /// The reused buffer avoids a new array each frame and gives a snapshot that stays valid while
    /// components are removed inside the loop.
    /// </summary>
    private readonly List<AppEntity> _buffer = new();

    public LoadSceneAsyncSystem(Contexts contexts)
    {
        _asyncOperations = contexts.app.GetGroup(AppMatcher.AllOf(AppMatcher.SceneBuildIndex,
            AppMatcher.Progress, AppMatcher.AsyncOperation));
    }

    public void Execute()
    {
        if (_asyncOperations.count != 0)
        {
            foreach (var sceneEntity in _asyncOperations.GetEntities(_buffer))
            {
                var operation = sceneEntity.asyncOperation.Value;
                sceneEntity.ReplaceProgress(operation.progress);

                if (operation.isDone)
                {
                    // Adding Scene here is what triggers AllScenesPreloadedSystem.
                    sceneEntity.AddScene(SceneManager.GetSceneByBuildIndex(sceneEntity.sceneBuildIndex.Value));
                    // Removing either component takes the entity out of the group, so it is
                    // processed only once.
                    sceneEntity.RemoveAsyncOperation();
                    sceneEntity.RemoveProgress();
                }
            }
        }
    }
}
