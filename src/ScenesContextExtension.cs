/*
 * Creates an app entity for one scene load with its build index, zero progress and the
 * SceneManager AsyncOperation. LoadSceneAsyncSystem then polls this entity every frame.
 */
using UnityEngine.SceneManagement;

public static class ScenesContextExtension
{
    public static AppEntity LoadSceneAsync(this AppContext context, int sceneBuildIndex, LoadSceneMode loadSceneMode)
    {
        var sceneEntity = context.CreateEntity();
        sceneEntity.AddSceneBuildIndex(sceneBuildIndex);
        sceneEntity.AddProgress( 0 );
        sceneEntity.AddAsyncOperation(SceneManager.LoadSceneAsync(sceneBuildIndex, loadSceneMode));

        return sceneEntity;
    }
}
