/*
 * A consent popup whose button replaces gdpr with OptIn. It listens for ContinueWithGdprConsent
 * and closes itself when that event fires.
 */
using UnityEngine;

public class GdprPopup : UnityView, IAnyContinueWithGdprConsentListener
{
	public UiButton OptInButton;
	public UiLabel Text;

	AppEntity _appListener;

	void Awake()
	{
		OptInButton.AddClickListener(OptIn);
	}

	public override void Link(Contexts contexts, GameEntity entity)
	{
		base.Link(contexts, entity);

		Text.Text = contexts.app.localization.value.GdprText(Application.productName);
		// The listener lives on its own app entity, which OnDestroyed destroys so it does not
		// outlive the popup.
		_appListener = Contexts.sharedInstance.app.CreateEntity();
		_appListener.AddAnyContinueWithGdprConsentListener(this);
	}

	static void OptIn(UiButton button)
	{
		Contexts.sharedInstance.app.ReplaceGdpr(GdprConsent.OptIn);
	}

	static void OptOut(UiButton button)
	{
		Contexts.sharedInstance.app.ReplaceGdpr(GdprConsent.OptOut);
	}

	public void OnAnyContinueWithGdprConsent(AppEntity entity, bool value)
	{
		_linkedEntity.isDestroyed = true;
	}

	public override void OnDestroyed(GameEntity entity)
	{
		base.OnDestroyed(entity);

		_appListener.Destroy();
	}
}
