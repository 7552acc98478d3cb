/*
 * Checks the rules under a run by calling LevelService and the input groups directly on a game
 * started to the main menu. It covers how levels are picked for an index, how flipped levels map
 * grid cells to shown positions, how a drag becomes a move direction, and how the highscore
 * follows the score. The tests set game state such as alreadyPickedLevels, currentLevel and score
 * themselves, then let frames run so the systems react as in play.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The rules the run rests on, through the started game's services and systems.</summary>
public class RuleTests : PlayTest
{
    [Fact]
    public void LevelPickFollowsTheCurvesAndRepeatsNoLevelUntilAllAreUsedAndIndexZeroResets()
    {
        var picked = new HashSet<Level>();
        Game.ReplaceAlreadyPickedLevels(picked);
        // 200 draws for one index gather every difficulty that index can give, sorted and without
        // repeats.
        LevelDifficulty[] Draw(int index) =>
            Enumerable.Range(0, 200).Select(_ => LevelService.GetLevelForIndex(Contexts, index).Difficulty).Distinct().OrderBy(d => d).ToArray();
        // Index 0 gives only Easy and EasyMedium, while index 20 gives Medium through Hard.
        Assert.Equal(new[] { LevelDifficulty.Easy, LevelDifficulty.EasyMedium }, Draw(0));
        Assert.Equal(new[] { LevelDifficulty.Medium, LevelDifficulty.MediumHard, LevelDifficulty.Hard }, Draw(20));

        var levels = Contexts.config.level.Levels;
        // One pick per configured level, each one not yet in the set, shows that no level repeats
        // until all are used.
        foreach (var _ in levels)
        {
            var level = LevelService.GetLevelForIndex(Contexts, 0);
            Assert.DoesNotContain(level, picked);
            picked.Add(level);
        }

        // With every level picked, a pick still returns one of the configured levels.
        Assert.Contains(LevelService.GetLevelForIndex(Contexts, 0), levels);

        Run("tap MainMenu/_playButton");
        // Play at index 0 starts the picked set over, holding just the level it started.
        Assert.Equal(new[] { Game.currentLevel.Level }, Game.alreadyPickedLevels.Value);
    }

    [Fact]
    public void FlipsMirrorAroundTheStartAndTheChecksFindTheFieldsWhereTheyAreShown()
    {
        var level = Contexts.config.level.Levels[0];
        var fields = level.Fields;
        var service = LevelService.Instance;
        // The unflipped start is the point the flips mirror around, and it stays the reported
        // start under every flip.
        var start = service.GetStartPosition(Contexts.config.viewConfig.value, level, Vector2.zero).game;
        foreach (var (fx, fy) in new[] { (false, false), (true, false), (false, true), (true, true) })
        {
            if (Game.hasCurrentLevel) Game.RemoveCurrentLevel();
            Game.SetCurrentLevel(0, Vector2.zero, level, fx, fy);
            service.CreateFields(Game, Contexts.config.viewConfig.value, level, Game.currentLevelEntity.id.Value, Vector2.zero, fx, fy);
            // A flip maps x to 2·start.x − x: with start.x = 2, cell 0 shows at 4 and cell 4 at 0.
            Vector2Int Shown(int x, int y) => new Vector2Int(fx ? 2 * start.x - x : x, fy ? 2 * start.y - y : y);
            Assert.Equal(start, service.GetCurrentStartPosition(Game).game);
            // The loops run one cell past each edge, so the checks are also tested outside the
            // grid, where nothing can be moved onto.
            for (var y = -1; y <= fields.Height; y++)
            {
                for (var x = -1; x <= fields.Width; x++)
                {
                    var inside = x >= 0 && y >= 0 && x < fields.Width && y < fields.Height;
                    var value = inside ? fields[x, y] : Level.Empty;
                    var at = Shown(x, y);
                    Assert.Equal(value != Level.Empty, service.IsMoveablePosition(Game, at));
                    Assert.Equal(value == Level.Finish, service.IsFinishPosition(Game, at));
                    if (value == Level.Finish) Assert.Equal(at, service.GetCurrentFinishPosition(Game).game);
                    if (inside) Assert.Equal(value == Level.Empty, Fields.Single(e => e.gamePosition.Value == at).isEmptyField);
                }
            }
        }
    }

    [Fact]
    public void ADragPastTheThresholdSnapsToTheGridTurnedByFortyFiveDegreesWithTiesGoingRight()
    {
        var moves = new List<Vector2Int>();
        // Each MoveInput entity that is added records its direction, so a drag that makes no move
        // leaves the list as it is.
        Contexts.input.GetGroup(InputMatcher.MoveInput).OnEntityAdded += (g, e, i, c) => moves.Add(e.moveInput.Direction);
        // A drag of 49 makes no move while 51 makes one, so the threshold lies between the two.
        Run("swipe se 49");
        Assert.Empty(moves);
        Run("swipe se 51", "swipe ne", "swipe nw", "swipe sw");
        Assert.Equal(new[] { Vector2Int.right, Vector2Int.up, Vector2Int.left, Vector2Int.down }, moves);

        moves.Clear();
        var middle = new Vector3(Screen.width / 2f, Screen.height / 2f, 0);
        // Drags along the screen axes fall on the edge between two grid directions, and the
        // expected list shows how each tie resolves. Tilting the rightward drag by 0.1 up or down
        // turns it into up or right.
        foreach (var drag in new[] { new Vector3(1, 0), new Vector3(0, 1), new Vector3(-1, 0), new Vector3(0, -1), new Vector3(1, .1f), new Vector3(1, -.1f) })
        {
            // The mouse is pressed at the middle and released 60 away, with a frame in between, so
            // each drag ends before the next one starts.
            Input.SetMouse(middle, true);
            Host.Wait(.02f);
            Input.SetMouse(middle + drag * 60, false);
            Host.Wait(.02f);
        }

        Assert.Equal(new[] { Vector2Int.right, Vector2Int.left, Vector2Int.left, Vector2Int.right, Vector2Int.up, Vector2Int.right }, moves);
    }

    [Fact]
    public void TheHighscoreKeepsTheHighestScoreWhileANewRunStartsAtZero()
    {
        // Setting the score at the menu raises the highscore and stores it under HighestLevel
        // within one frame.
        Game.ReplaceScore(7);
        Assert.Contains("GameCanvas: MainMenu \"Play\" \"Best: 7\"", Run("wait .1"));
        Assert.Equal(7, PlayerPrefs.GetInt("HighestLevel", 0));

        // A new run shows a score of 0 without lowering the stored highscore.
        Assert.Contains("GameCanvas: GameMenu \"Score: 0\"", Run("tap MainMenu/_playButton"));
        Assert.Equal(7, Game.highscore.Value);
        Assert.Equal(7, PlayerPrefs.GetInt("HighestLevel", 0));
    }
}
