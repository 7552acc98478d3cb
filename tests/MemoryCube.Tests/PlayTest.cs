using System.Globalization;
using System.Linq;

/// <summary>
/// A started game at the main menu, with what a player reads off the screen: the fields of the
/// level shown and the swipes that roll the cube along its path.
/// </summary>
public abstract class PlayTest : GameTest
{
    protected PlayTest()
    {
        Run("start", "wait 2");
    }

    /// <summary>The rows of the board printed last on that screen.</summary>
    protected static string Board(string screen) =>
        string.Concat(screen.Substring(System.Math.Max(0, screen.LastIndexOf("board:"))).Split('\n')
            .Where(l => l.StartsWith("  |")).Select(l => l.Trim().Trim('|')));

    /// <summary>Waits until the fields of the level shown hide again.</summary>
    protected string WaitForHide() =>
        Run("wait " + (Game.fieldShowDuration.Value + .2f).ToString(CultureInfo.InvariantCulture));
}
