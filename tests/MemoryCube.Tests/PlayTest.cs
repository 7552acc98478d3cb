using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnityEngine;

/// <summary>
/// A started game at the main menu, with what a player reads off the screen: the fields of the
/// level shown and the swipes that roll the cube along its path.
/// </summary>
public abstract class PlayTest : GameTest
{
    protected static readonly Dictionary<Vector2Int, string> Swipes = new Dictionary<Vector2Int, string>
    {
        { Vector2Int.up, "swipe ne" }, { Vector2Int.down, "swipe sw" }, { Vector2Int.left, "swipe nw" }, { Vector2Int.right, "swipe se" }
    };

    protected PlayTest()
    {
        Run("start", "wait 2");
    }

    protected static GameContext Game => Contexts.game;

    protected static Vector2Int Cube => Game.playerEntity.gamePosition.Value;

    protected static List<GameEntity> Fields =>
        Game.GetEntitiesWithPartOfLevel(Game.currentLevelEntity.id.Value).Where(e => e.isField).ToList();

    protected static Vector2Int FieldAt(System.Func<GameEntity, bool> kind) => Fields.Single(kind).gamePosition.Value;

    /// <summary>The rows of the board printed last on that screen.</summary>
    protected static string Board(string screen) =>
        string.Concat(screen.Substring(System.Math.Max(0, screen.LastIndexOf("board:"))).Split('\n')
            .Where(l => l.StartsWith("  |")).Select(l => l.Trim().Trim('|')));

    /// <summary>Waits until the fields of the level shown hide again.</summary>
    protected string WaitForHide() =>
        Run("wait " + (Game.fieldShowDuration.Value + .2f).ToString(CultureInfo.InvariantCulture));

    /// <summary>The swipes from the cube to the finish over the fields the level showed.</summary>
    protected static string[] Path()
    {
        var walkable = Fields.Where(e => !e.isEmptyField).Select(e => e.gamePosition.Value).ToHashSet();
        var from = new Dictionary<Vector2Int, Vector2Int> { { Cube, Cube } };
        var queue = new Queue<Vector2Int>(new[] { Cube });
        while (queue.Count > 0)
        {
            var cell = queue.Dequeue();
            foreach (var next in Swipes.Keys.Select(step => cell + step).Where(n => walkable.Contains(n) && !from.ContainsKey(n)))
            {
                from[next] = cell;
                queue.Enqueue(next);
            }
        }

        var path = new List<string>();
        for (var cell = FieldAt(e => e.isFinishField); cell != Cube; cell = from[cell]) path.Insert(0, Swipes[cell - from[cell]]);
        return path.ToArray();
    }

    /// <summary>A swipe from the cube onto a cell that is not walkable.</summary>
    protected static string WrongStep()
    {
        var walkable = Fields.Where(e => !e.isEmptyField).Select(e => e.gamePosition.Value).ToHashSet();
        return Swipes.First(s => !walkable.Contains(Cube + s.Key)).Value;
    }
}
