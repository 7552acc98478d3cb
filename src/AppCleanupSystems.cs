/// <summary>
/// Groups the App cleanup steps that destroy entities flagged Destroyed or carrying any taptic
/// feedback request.
/// </summary>
public sealed class AppCleanupSystems : Feature {

	public AppCleanupSystems(Contexts contexts) {
		Add(new DestroyDestroyedAppSystem(contexts));
		Add(new DestroyTapticImpactFeedbackAppSystem(contexts));
		Add(new DestroyTapticNotificationFeedbackAppSystem(contexts));
		Add(new DestroyTapticSelectionFeedbackAppSystem(contexts));
	}
}
