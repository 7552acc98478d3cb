/// <summary>
/// An Input context entity, with one slot per InputComponentsLookup constant. A part with data gets a
/// getter, a has-check, and Add, Replace and Remove methods; a data-less part is a single bool property.
/// </summary>
public sealed class InputEntity : Entitas.Entity {

    /// <summary>
    /// Shared instance that isAcceptInput adds when this index's component pool is empty. Because
    /// it is static, every entity that gets the flag this way holds the same object. The fields
    /// below serve isContinue, isFinishedMove, isGiveUp and isRestart in the same way.
    /// </summary>
    static readonly AcceptInputComponent acceptInputComponent = new AcceptInputComponent();

    static readonly ContinueComponent continueComponent = new ContinueComponent();

    static readonly FinishedMoveComponent finishedMoveComponent = new FinishedMoveComponent();

    static readonly GiveUpComponent giveUpComponent = new GiveUpComponent();

    static readonly RestartComponent restartComponent = new RestartComponent();

    /// <summary>
    /// Reading is a has-check on the AcceptInput slot. Writing true attaches a component and
    /// writing false removes it.
    /// </summary>
    public bool isAcceptInput {
        get { return HasComponent(InputComponentsLookup.AcceptInput); }
        set {
            // Comparing with the current state first makes a repeated set do nothing. As a result,
            // Add never runs on an entity that already has the flag, and Remove never runs on one
            // without it.
            if (value != isAcceptInput) {
                var index = InputComponentsLookup.AcceptInput;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    // Takes an instance from this index's pool when the pool has one. With a Count
                    // of 0 it falls back to the static shared instance.
                    var component = componentPool.Count > 0
                        ? componentPool.Pop()
                        : acceptInputComponent;
                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Same pattern as isAcceptInput, using the Continue slot and continueComponent.
    /// </summary>
    public bool isContinue {
        get { return HasComponent(InputComponentsLookup.Continue); }
        set {
            if (value != isContinue) {
                var index = InputComponentsLookup.Continue;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                        ? componentPool.Pop()
                        : continueComponent;
                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Same pattern as isAcceptInput, using the FinishedMove slot and finishedMoveComponent.
    /// </summary>
    public bool isFinishedMove {
        get { return HasComponent(InputComponentsLookup.FinishedMove); }
        set {
            if (value != isFinishedMove) {
                var index = InputComponentsLookup.FinishedMove;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                        ? componentPool.Pop()
                        : finishedMoveComponent;
                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Same pattern as isAcceptInput, using the GiveUp slot and giveUpComponent.
    /// </summary>
    public bool isGiveUp {
        get { return HasComponent(InputComponentsLookup.GiveUp); }
        set {
            if (value != isGiveUp) {
                var index = InputComponentsLookup.GiveUp;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                        ? componentPool.Pop()
                        : giveUpComponent;
                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Casts whatever sits in the InputStartPosition slot, so read it only once
    /// hasInputStartPosition is true.
    /// </summary>
    public InputStartPositionComponent inputStartPosition { get { return (InputStartPositionComponent)GetComponent(InputComponentsLookup.InputStartPosition); } }
    public bool hasInputStartPosition { get { return HasComponent(InputComponentsLookup.InputStartPosition); } }

    public void AddInputStartPosition(UnityEngine.Vector3 newValue) {
        var index = InputComponentsLookup.InputStartPosition;
        // CreateComponent returns a pooled or new instance of the given type. Value is set on it
        // before it is attached, so a reused instance never keeps an old position.
        var component = (InputStartPositionComponent)CreateComponent(index, typeof(InputStartPositionComponent));
        component.Value = newValue;
        // AddComponent expects the slot to be empty. Use ReplaceInputStartPosition when a start
        // position may already be present.
        AddComponent(index, component);
    }

    public void ReplaceInputStartPosition(UnityEngine.Vector3 newValue) {
        var index = InputComponentsLookup.InputStartPosition;
        var component = (InputStartPositionComponent)CreateComponent(index, typeof(InputStartPositionComponent));
        component.Value = newValue;
        // ReplaceComponent works whether or not the slot is already filled, so this method also
        // serves as an add.
        ReplaceComponent(index, component);
    }

    public void RemoveInputStartPosition() {
        RemoveComponent(InputComponentsLookup.InputStartPosition);
    }

    /// <summary>
    /// Same access rule as inputStartPosition: check hasMoveInput before reading.
    /// </summary>
    public MoveInputComponent moveInput { get { return (MoveInputComponent)GetComponent(InputComponentsLookup.MoveInput); } }
    public bool hasMoveInput { get { return HasComponent(InputComponentsLookup.MoveInput); } }

    public void AddMoveInput(UnityEngine.Vector2Int newDirection) {
        var index = InputComponentsLookup.MoveInput;
        var component = (MoveInputComponent)CreateComponent(index, typeof(MoveInputComponent));
        component.Direction = newDirection;
        // Add or Replace follows the same rule as for InputStartPosition. Add needs an empty slot,
        // and Replace accepts either state.
        AddComponent(index, component);
    }

    public void ReplaceMoveInput(UnityEngine.Vector2Int newDirection) {
        var index = InputComponentsLookup.MoveInput;
        var component = (MoveInputComponent)CreateComponent(index, typeof(MoveInputComponent));
        component.Direction = newDirection;
        // Replacing writes the new Direction into a fresh or pooled instance rather than editing
        // the attached one.
        ReplaceComponent(index, component);
    }

    public void RemoveMoveInput() {
        RemoveComponent(InputComponentsLookup.MoveInput);
    }

    /// <summary>
    /// Same pattern as isAcceptInput, using the Restart slot and restartComponent.
    /// </summary>
    public bool isRestart {
        get { return HasComponent(InputComponentsLookup.Restart); }
        set {
            if (value != isRestart) {
                var index = InputComponentsLookup.Restart;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                        ? componentPool.Pop()
                        : restartComponent;
                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    public StartLevelComponent startLevel { get { return (StartLevelComponent)GetComponent(InputComponentsLookup.StartLevel); } }
    public bool hasStartLevel { get { return HasComponent(InputComponentsLookup.StartLevel); } }

    public void AddStartLevel(int newValue) {
        var index = InputComponentsLookup.StartLevel;
        var component = (StartLevelComponent)CreateComponent(index, typeof(StartLevelComponent));
        component.Value = newValue;
        // Fails the same way as the other Add methods if a StartLevel is already attached. Call
        // ReplaceStartLevel in that case.
        AddComponent(index, component);
    }

    public void ReplaceStartLevel(int newValue) {
        var index = InputComponentsLookup.StartLevel;
        var component = (StartLevelComponent)CreateComponent(index, typeof(StartLevelComponent));
        component.Value = newValue;
        // Works whether or not a StartLevel is already present.
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// After removal the slot is empty, so AddStartLevel becomes valid again.
    /// </summary>
    public void RemoveStartLevel() {
        RemoveComponent(InputComponentsLookup.StartLevel);
    }
}
