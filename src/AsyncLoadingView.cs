/// <summary>
/// Loading overlay: it removes itself by destroying its entity once the loading flag goes.
/// </summary>
public class AsyncLoadingView : UnityView, IAnyAsyncLoadingRemovedListener
{
    private AppEntity _appListener;

    public override void Link(Contexts contexts, GameEntity entity)
    {
        base.Link(contexts, entity);
        // A dedicated app entity carries the listener, so it is removed with this view.
        _appListener = contexts.app.CreateEntity();
        _appListener.AddAnyAsyncLoadingRemovedListener(this);
    }

    public void OnAnyAsyncLoadingRemoved(AppEntity entity)
    {
        _linkedEntity.isDestroyed = true;
    }

    public override void OnDestroyed(GameEntity entity)
    {
        base.OnDestroyed(entity);
        _appListener.Destroy();
    }
}
