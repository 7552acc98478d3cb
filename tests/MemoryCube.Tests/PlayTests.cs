/*
 * Plays a run through the host as a user would: tap Play, wait for the shown fields to hide, then
 * swipe along the path from PathToFinish or off it with WrongStep, and finally continue or skip on
 * the game-over popup. Each test starts at the main menu that PlayTest's constructor reaches.
 * Checks cover the printed screen (canvases, board rows, audio lines) and the game context's
 * entities. FinishField and FieldViews read the current level, so a test reads them before running
 * a path whenever it needs the values from before the next level replaces them.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>A run from Play to game over, each job played through the host as a user would.</summary>
public class PlayTests : PlayTest
{
    /// <summary>
    /// The finish's world position, read before a win so it can be compared with the next level's
    /// start.
    /// </summary>
    static Vector3 FinishField => Fields.Single(e => e.isFinishField).position3.Value;

    /// <summary>
    /// Only active views under the scene root count, so the count matches the cells of the level
    /// shown.
    /// </summary>
    static FieldView[] FieldViews => EngineHost.RootObjects.Single(o => o.name == "GameSceneRoot")
        .GetComponentsInChildren<FieldView>().Where(f => f.gameObject.activeInHierarchy).ToArray();

    [Fact]
    public void PlayStartsLevelZeroShowsItsFieldsThenHidesThemAndOpensInput()
    {
        var shown = Run("tap MainMenu/_playButton");
        Assert.Contains("GameCanvas: GameMenu \"Score: 0\"", shown);
        Assert.DoesNotContain("GameCanvas: MainMenu", shown);
        var level = Game.currentLevel;
        Assert.Equal(0, level.Index);
        Assert.Contains(level.Level.Difficulty, new[] { LevelDifficulty.Easy, LevelDifficulty.EasyMedium });
        Assert.Equal(new[] { level.Level }, Game.alreadyPickedLevels.Value);
        // There is one view per grid cell, empty cells included: a 5 by 4 level gives 20 views.
        Assert.Equal(level.Level.Fields.Width * level.Level.Fields.Height, FieldViews.Length);
        Assert.Equal(FieldAt(e => e.isStartField), Cube);
        Assert.Contains("@", Board(shown));
        Assert.Contains("F", Board(shown));
        // While the fields are shown no cell prints as ?; after they hide, every cell but the
        // cube's does.
        Assert.DoesNotContain("?", Board(shown));
        Assert.False(Contexts.input.isAcceptInput);

        var hidden = WaitForHide();
        Assert.Matches("^[?@]+$", Board(hidden));
        Assert.True(Contexts.input.isAcceptInput);
    }

    [Fact]
    public void ASwipeRollsTheCubeOneFieldAndScoresOnceTheFieldsHide()
    {
        Run("tap MainMenu/_playButton");
        var start = Cube;
        // A swipe before the fields hide is dropped: the cube stays where it is and no move sound
        // plays.
        var early = Run("swipe ne");
        Assert.Equal(start, Cube);
        Assert.DoesNotContain("audio: oneshot Move", early);

        WaitForHide();
        var step = PathToFinish()[0];
        var moved = Run(step);
        Assert.Equal(start + Swipes.Single(s => s.Value == step).Key, Cube);
        Assert.Contains("audio: oneshot Move", moved);
        // Each move scores one point, both in the shown score and in levelScore.
        Assert.Contains("GameCanvas: GameMenu \"Score: 1\"", moved);
        Assert.Equal(1, Game.levelScore.Value);
        // The move finishes within the command's frames, so no ProcessMove is left pending and
        // input is open again.
        Assert.False(Game.playerEntity.hasProcessMove);
        Assert.True(Contexts.input.isAcceptInput);
    }

    [Fact]
    public void ReachingTheFinishStartsTheNextLevelWhereTheLastOneFinished()
    {
        Run("tap MainMenu/_playButton");
        WaitForHide();
        var first = Game.currentLevel.Level;
        var finish = FinishField;
        var colors = Contexts.config.theme.LevelColors;
        // Level 0 is drawn in the first theme color, and level 1 in the second.
        Assert.All(FieldViews, f => Assert.Equal(colors[0].FieldColor, f.Color));

        var path = PathToFinish();
        var won = Run(path);
        Assert.Contains("audio: oneshot LevelComplete", won);
        Assert.Equal(1, Game.currentLevel.Index);
        Assert.NotSame(first, Game.currentLevel.Level);
        Assert.Equal(2, Game.alreadyPickedLevels.Value.Count);
        // The next level is placed so that its start lies on the old finish, so the cube's view
        // position stays at the finish's x and z.
        Assert.True(finish == Fields.Single(e => e.isStartField).position3.Value);
        Assert.True(new Vector2(finish.x, finish.z) == Game.playerEntity.viewPosition.Value);
        Assert.Equal(FieldAt(e => e.isStartField), Cube);
        // The total score equals the swipes taken, so a 6-swipe path gives 6, while levelScore
        // starts again at 0 for the new level.
        Assert.Equal(path.Length, Game.score.Value);
        Assert.Equal(0, Game.levelScore.Value);
        var center = Game.currentLevelEntity.viewCenter.Value;
        var camera = EngineHost.RootObjects.Single(o => o.name == "MainCamera").transform.position;
        // The camera sits 10 above the level's view center and 10 back on z, so a center of (3, 5)
        // gives (3, 10, -5).
        Assert.True(new Vector3(center.x, 10, center.y - 10) == camera);
        Assert.All(FieldViews, f => Assert.Equal(colors[1].FieldColor, f.Color));
    }

    [Fact]
    public void AStepOffThePathDropsTheCubeAndShowsTheGameOverPopup()
    {
        Run("tap MainMenu/_playButton");
        WaitForHide();
        var lost = Run(WrongStep());
        Assert.Contains("audio: oneshot Fail", lost);
        Assert.Contains("GameCanvas: GameOver \"Game over\" \"Continue (watch ad)\" \"No thanks\"", lost);
        // The step off the path still scores its point.
        Assert.Contains("\"Score: 1\"", lost);

        // After the fall a swipe is refused, and the score stays at 1.
        var refused = Run("wait .6", "swipe ne");
        Assert.Contains("the cube fell", refused);
        Assert.Contains("\"Score: 1\"", refused);
        Assert.False(Contexts.input.isAcceptInput);
    }

    [Fact]
    public void ContinueAfterTheRewardedAdReplaysTheSameLevelWithoutItsPoints()
    {
        Run("tap MainMenu/_playButton");
        WaitForHide();
        // Level 0 is finished first, so the continue is tested on level 1 with a score already
        // earned.
        Run(PathToFinish());
        WaitForHide();
        var before = Game.score.Value;
        var level = Game.currentLevel;
        // The wrong step scores into levelScore, and the continue must take that point back.
        Run(WrongStep(), "wait .6");

        // The ad that follows fails to load: the continue stands.
        MaxSdkStandIn.FailNextLoad = true;
        var continued = Run("tap GameOver/_continueButton", "wait .2");
        Assert.Contains("MaxAdProvider: OnRewardedAdLoadFailedEvent", continued);
        Assert.DoesNotContain("GameCanvas: MainMenu", continued);
        Assert.Contains("TrackingService: RewardedVideoComplete ContinueButton", continued);
        Assert.DoesNotContain("GameCanvas: GameOver", continued);
        // The menu shows the score from before the failed level.
        Assert.Contains($"GameCanvas: GameMenu \"Score: {before}\"", continued);
        Assert.Equal(0, Game.levelScore.Value);
        var again = Game.currentLevel;
        // The same index, the same flips and the same Level object show that the level is
        // replayed, not picked again.
        Assert.Equal((level.Index, level.FlippedX, level.FlippedY), (again.Index, again.FlippedX, again.FlippedY));
        Assert.Same(level.Level, again.Level);
        Assert.Equal(FieldAt(e => e.isStartField), Cube);
        // The board has at least one @ and no ?, so the fields are shown again for the replay.
        Assert.Matches("^[^?]*@[^?]*$", Board(continued));
    }

    [Fact]
    public void SkipGoesThroughTheInterstitialAndGivesUpToTheMainMenu()
    {
        Run("tap MainMenu/_playButton");
        WaitForHide();
        Run(WrongStep());

        var skipped = Run("tap GameOver/_skipButton");
        Assert.Contains("GameCanvas: MainMenu \"Play\"", skipped);
        Assert.DoesNotContain("GameCanvas: GameOver", skipped);
        Assert.DoesNotContain("GameCanvas: GameMenu", skipped);
        Assert.DoesNotContain("board:", skipped);
        // Skipping counts one skipped interstitial.
        Assert.Equal(1, Contexts.app.skippedInterstitial.Value);
        // The level, the player and every field entity are removed.
        Assert.False(Game.hasCurrentLevel);
        Assert.False(Game.isPlayer);
        Assert.Empty(Game.GetGroup(GameMatcher.Field).GetEntities());
    }

    [Fact]
    public void TheHighscoreIsSavedShownInTheMenuAndShownAgainAfterARestart()
    {
        Run("tap MainMenu/_playButton");
        WaitForHide();
        Run(PathToFinish()[0]);
        // One right step, then a wrong one, gives a score of 2, since the wrong step also counts.
        Run(WrongStep());

        Assert.Contains("GameCanvas: MainMenu \"Play\" \"Best: 2\"", Run("tap GameOver/_skipButton"));
        Assert.Equal(2, PlayerPrefs.GetInt("HighestLevel", 0));
        // Quit and start keep this test's PlayerPrefs folder, so the highscore is read back from
        // it.
        Assert.Contains("GameCanvas: MainMenu \"Play\" \"Best: 2\"", Run("quit", "start", "wait 2"));
    }
}
