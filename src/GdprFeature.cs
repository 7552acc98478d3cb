/*
 * Persists the consent value first, then derives the ContinueWithGdprConsent decision from it.
 */
using UnityEngine;

public sealed class GdprFeature : Feature
{
	public GdprFeature(Contexts contexts)
	{
		Add(new GdprUserDataSystem(contexts));
		Add(new ContinueWithGdprConsentSystem(contexts));
	}
}
