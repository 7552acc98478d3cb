using Entitas;

/// <summary>
/// Static cache of one matcher per component index in InputComponentsLookup; each property builds
/// its matcher on first read and returns that same instance afterwards.
/// </summary>
public sealed class InputMatcher {
    static IMatcher<InputEntity> _matcherAcceptInput;
    static IMatcher<InputEntity> _matcherContinue;
    static IMatcher<InputEntity> _matcherFinishedMove;
    static IMatcher<InputEntity> _matcherGiveUp;
    static IMatcher<InputEntity> _matcherInputStartPosition;
    static IMatcher<InputEntity> _matcherMoveInput;
    static IMatcher<InputEntity> _matcherRestart;
    static IMatcher<InputEntity> _matcherStartLevel;

    public static IMatcher<InputEntity> AcceptInput => _matcherAcceptInput ?? (_matcherAcceptInput = Create(InputComponentsLookup.AcceptInput));
    public static IMatcher<InputEntity> Continue => _matcherContinue ?? (_matcherContinue = Create(InputComponentsLookup.Continue));
    public static IMatcher<InputEntity> FinishedMove => _matcherFinishedMove ?? (_matcherFinishedMove = Create(InputComponentsLookup.FinishedMove));
    public static IMatcher<InputEntity> GiveUp => _matcherGiveUp ?? (_matcherGiveUp = Create(InputComponentsLookup.GiveUp));
    public static IMatcher<InputEntity> InputStartPosition => _matcherInputStartPosition ?? (_matcherInputStartPosition = Create(InputComponentsLookup.InputStartPosition));
    public static IMatcher<InputEntity> MoveInput => _matcherMoveInput ?? (_matcherMoveInput = Create(InputComponentsLookup.MoveInput));
    public static IMatcher<InputEntity> Restart => _matcherRestart ?? (_matcherRestart = Create(InputComponentsLookup.Restart));
    public static IMatcher<InputEntity> StartLevel => _matcherStartLevel ?? (_matcherStartLevel = Create(InputComponentsLookup.StartLevel));

    /// <summary>
    /// Attaching the component names lets the matcher print names instead of raw indices.
    /// </summary>
    static IMatcher<InputEntity> Create(int index) {
        var matcher = (Matcher<InputEntity>)Matcher<InputEntity>.AllOf(index);
        matcher.componentNames = InputComponentsLookup.componentNames;
        return matcher;
    }
}
