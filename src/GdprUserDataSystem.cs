/*
 * Holds two systems over the app's gdpr consent value. GdprUserDataSystem loads the value from
 * PlayerPrefs and saves every change. ContinueWithGdprConsentSystem turns the first settled value
 * into the ContinueWithGdprConsent decision.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;

public sealed class ContinueWithGdprConsentSystem : ReactiveSystem<AppEntity>
{
	private readonly Contexts _contexts;

	public ContinueWithGdprConsentSystem(Contexts contexts) : base(contexts.app)
	{

		_contexts = contexts;
	}

	protected override ICollector<AppEntity> GetTrigger(IContext<AppEntity> context)
	{
		return context.CreateCollector(AppMatcher.Gdpr);
	}

	protected override bool Filter(AppEntity entity)
	{
		// Passes only once: after ContinueWithGdprConsent is set, later consent changes are
		// ignored, and RequiresUserInput is skipped while the user has not answered.
		return entity.hasGdpr && !_contexts.app.hasContinueWithGdprConsent && entity.gdpr.Value != GdprConsent.RequiresUserInput;
	}

	protected override void Execute(List<AppEntity> entities)
	{
		var optedOut = _contexts.app.gdpr.Value == GdprConsent.OptOut;
		_contexts.app.SetContinueWithGdprConsent(optedOut == false);
	}
}

public sealed class GdprUserDataSystem : ReactiveSystem<AppEntity>, IInitializeSystem
{
	readonly Contexts _contexts;
	const string Key = "GameKit.Gdpr.Consent";

	public GdprUserDataSystem(Contexts contexts) : base(contexts.app)
	{
		_contexts = contexts;
	}

	protected override ICollector<AppEntity> GetTrigger(IContext<AppEntity> context)
	{
		return context.CreateCollector(AppMatcher.Gdpr);
	}

	protected override bool Filter(AppEntity entity)
	{
		return entity.hasGdpr;
	}

	public void Initialize()
	{
		// The default applies only when nothing is stored: affected users start at
		// RequiresUserInput and everyone else at OptIn. For this reason, isUserAffectedByGdpr must
		// already be set when this runs.
		var defaultValue = _contexts.app.isUserAffectedByGdpr ? GdprConsent.RequiresUserInput : GdprConsent.OptIn;
		var value = PlayerPrefs.GetInt(Key, (int)defaultValue);

		_contexts.app.SetGdpr((GdprConsent)value);
	}

	protected override void Execute(List<AppEntity> entities)
	{
		PlayerPrefs.SetInt(Key, (int)_contexts.app.gdpr.Value);
	}
}
