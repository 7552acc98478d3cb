/// <summary>
/// Input context; AcceptInput is a single flag entity and InputStartPosition a single-entity value.
/// </summary>
public sealed class InputContext : Entitas.Context<InputEntity> {

    /// <summary>
    /// GetSingleEntity returns null when no entity has the flag and throws when more than one does.
    /// </summary>
    public InputEntity acceptInputEntity { get { return GetGroup(InputMatcher.AcceptInput).GetSingleEntity(); } }

    /// <summary>
    /// The setter only acts when the requested state differs from the current one, so setting the
    /// same value twice creates or destroys nothing.
    /// </summary>
    public bool isAcceptInput {
        get { return acceptInputEntity != null; }
        set {
            var entity = acceptInputEntity;
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isAcceptInput = true;
                } else {
                    // This destroys the whole entity, not just the flag, so any other component on
                    // that entity is lost too.
                    entity.Destroy();
                }
            }
        }
    }

    public InputEntity inputStartPositionEntity { get { return GetGroup(InputMatcher.InputStartPosition).GetSingleEntity(); } }
    /// <summary>
    /// With no such entity this throws a NullReferenceException, so callers check
    /// hasInputStartPosition first.
    /// </summary>
    public InputStartPositionComponent inputStartPosition { get { return inputStartPositionEntity.inputStartPosition; } }
    public bool hasInputStartPosition { get { return inputStartPositionEntity != null; } }

    public InputEntity SetInputStartPosition(UnityEngine.Vector3 newValue) {
        if (hasInputStartPosition) {
            throw new Entitas.EntitasException("Could not set InputStartPosition!\n" + this + " already has an entity with InputStartPositionComponent!",
                "You should check if the context already has a inputStartPositionEntity before setting it or use context.ReplaceInputStartPosition().");
        }
        var entity = CreateEntity();
        entity.AddInputStartPosition(newValue);
        return entity;
    }

    /// <summary>
    /// Creates the entity if there is none, otherwise replaces the value on the existing entity.
    /// </summary>
    public void ReplaceInputStartPosition(UnityEngine.Vector3 newValue) {
        var entity = inputStartPositionEntity;
        if (entity == null) {
            entity = SetInputStartPosition(newValue);
        } else {
            entity.ReplaceInputStartPosition(newValue);
        }
    }

    public void RemoveInputStartPosition() {
        // This destroys the whole entity, and it throws when no entity holds the value.
        inputStartPositionEntity.Destroy();
    }

    /// <summary>
    /// The 0 is the creation index given to the first new entity, and each entity gets a SafeAERC
    /// to count its owners.
    /// </summary>
    public InputContext()
        : base(
            InputComponentsLookup.TotalComponents,
            0,
            new Entitas.ContextInfo(
                "Input",
                InputComponentsLookup.componentNames,
                InputComponentsLookup.componentTypes
            ),
            (entity) => new Entitas.SafeAERC(entity),
            () => new InputEntity()
        ) {
    }
}
