/*
 * Splash screen view that creates an app-context entity to carry its progress and game-initialized
 * listeners, and tints its logo from the theme. Linking must happen first, since that is where the
 * listener entity is made. When the game reports it is initialized, the view flags its own linked
 * game entity as destroyed. Its destroy handler then removes the listener entity.
 */
using Entitas;
public class SplashScreenView 
    : UnityView
    , IAnyProgressListener
    , IAnyGameInitializedListener
{
    public UiImage Logo;

    private IGroup<AppEntity> _progress;
    private AppEntity _appListener;

    public override void Link(Contexts contexts, GameEntity entity)
    {
        base.Link(contexts, entity);

        _progress = contexts.app.GetGroup(AppMatcher.Progress);
        // A dedicated entity carries both listeners, so one Destroy call in OnDestroyed removes
        // them together.
        _appListener = contexts.app.CreateEntity();
        _appListener.AddAnyProgressListener(this);
        _appListener.AddAnyGameInitializedListener(this);

        var theme = contexts.config.theme;
        Logo.Color = theme.SplashScreenLogoColor;
    }

    public void OnAnyProgress(AppEntity entity, float value)
    {
        var progress = 0f;
        foreach (var progressEntity in _progress)
        {
            progress += progressEntity.progress.Value;
        }
        progress /= _progress.count;
    }

    public void OnAnyGameInitialized(AppEntity entity)
    {
        _linkedEntity.isDestroyed = true;
    }

    public override void OnDestroyed(GameEntity entity)
    {
        base.OnDestroyed(entity);
        _appListener.Destroy();
    }
}
