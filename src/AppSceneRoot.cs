/*
 * Root of the app scene. It shows the splash screen, adds the GDPR popup while consent still needs
 * the user, and deactivates itself once the app is initialized.
 */
using System.Timers;
using UnityEngine;
using UnityEngine.SceneManagement;

public class AppSceneRoot : SceneRootBehaviour, IAnyAppInitializedListener
{
    Contexts _contexts;

    protected override void Awake()
    {
        base.Awake();

        _contexts = Contexts.sharedInstance;

        _contexts.app.CreateEntity().AddAnyAppInitializedListener(this);
    }

    void Start()
    {
        _contexts.CreateAppCanvasView("SplashScreen");

        // Thanks to the short-circuit, gdpr is read only for users affected by GDPR.
        if (_contexts.app.isUserAffectedByGdpr && _contexts.app.gdpr.Value == GdprConsent.RequiresUserInput)
        {
            _contexts.CreateAppCanvasView("GdprPopup");
        }
    }

    public void OnAnyAppInitialized(AppEntity entity)
    {
        gameObject.SetActive(false);
    }
}
