/// <summary>
/// Component indices for the Input context; each index must match the position in both arrays below.
/// </summary>
public static class InputComponentsLookup {

    /// <summary>
    /// The indices run from 0 in the alphabetical order of the names, and each one is the position
    /// of that component in both arrays below.
    /// </summary>
    public const int AcceptInput = 0;
    public const int Continue = 1;
    public const int FinishedMove = 2;
    public const int GiveUp = 3;
    public const int InputStartPosition = 4;
    public const int MoveInput = 5;
    public const int Restart = 6;
    public const int StartLevel = 7;

    /// <summary>
    /// This sizes every Input entity's component array, because InputContext passes it to its base
    /// constructor, so it must equal the number of indices.
    /// </summary>
    public const int TotalComponents = 8;

    public static readonly string[] componentNames = {
        "AcceptInput",
        "Continue",
        "FinishedMove",
        "GiveUp",
        "InputStartPosition",
        "MoveInput",
        "Restart",
        "StartLevel"
    };

    /// <summary>
    /// Entry i is the type whose constant is i, so MoveInput, which is 5, maps to
    /// MoveInputComponent.
    /// </summary>
    public static readonly System.Type[] componentTypes = {
        typeof(AcceptInputComponent),
        typeof(ContinueComponent),
        typeof(FinishedMoveComponent),
        typeof(GiveUpComponent),
        typeof(InputStartPositionComponent),
        typeof(MoveInputComponent),
        typeof(RestartComponent),
        typeof(StartLevelComponent)
    };
}
