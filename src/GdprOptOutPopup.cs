/*
 * A popup for changing GDPR data sharing. Link records whether sharing is on, Save compares the
 * switch against that state, and Delete composes a data-deletion request email with the
 * advertising ID.
 */
using UnityEngine;

public class GdprOptOutPopup : UnityView
{
	public UiSwitch ShareDataSwitch;

	public UiButton DeleteButton;
	public UiButton SaveButton;
	public UiButton CancelButton;

	bool _initialShareDataState;

	void Awake()
	{
		DeleteButton.AddClickListener(button => Application.RequestAdvertisingIdentifierAsync(CreateEmail));

		SaveButton.AddClickListener(button =>
		{
			// An unchanged switch just closes the popup. Otherwise, turning sharing on opens
			// GdprRestartGame and turning it off opens GdprOptOutConfirmationScreen.
			if (ShareDataSwitch.IsToggled == _initialShareDataState)
			{
				_linkedEntity.isDestroyed = true;
			}
			else
			{
				Contexts.sharedInstance.CreateGameCanvasView(ShareDataSwitch.IsToggled ? "GdprRestartGame" : "GdprOptOutConfirmationScreen");
			}
		});

		CancelButton.AddClickListener(button =>
		{
			_linkedEntity.isDestroyed = true;
		});
	}

	public override void Link(Contexts contexts, GameEntity entity)
	{
		base.Link(contexts, entity);

		// OptIn and RequiresUserInput both count as sharing; only OptOut starts the switch off.
		_initialShareDataState = contexts.app.gdpr.Value != GdprConsent.OptOut;
		ShareDataSwitch.SetIsToggled(_initialShareDataState, false);
	}

	void CreateEmail(string advertisingId, bool trackingEnabled, string errorMsg)
	{
		var subject = System.Uri.EscapeUriString("Delete Data Request");
		var body = System.Uri.EscapeUriString("Hello Gardedor Team,\n\n please delete all my data.\n\nIDFA: " + advertisingId + "\n\nGame: " + Application.productName);

		Application.OpenURL("mailto:optout@gardedor.example?subject=" + subject + "&body=" + body);
	}
}
