/*
 * Drives the menus through the host with tap and wait commands, then checks the printed screens
 * and the entity state: pausing and resuming a level, the restart button and restart requests, the
 * settings screen, and the stack of modals. Each test starts the game itself with "start" and
 * "wait 2", so the splash has given way to the main menu before the first tap. Level tests then
 * call UntilInputOpens before any swipe, because the cube does not take swipes while the fields
 * are shown.
 */
using Xunit;

public class MenuTests : GameTest
{
    [Fact]
    public void PauseShowsTheMainMenuOverTheLevelAndPlayResumesItWhereItWas()
    {
        Run("start", "wait 2", "tap MainMenu/_playButton");
        UntilInputOpens();
        var path = PathToFinish();
        // Only the first step is taken, so the level is still unfinished when paused, and path[1]
        // still applies from the new cell after the resume.
        Run(path[0]);
        // The creation index tells whether the same level entity survives the pause, since a
        // restart or a new level makes a new entity.
        var level = Contexts.game.currentLevelEntity.creationIndex;
        var cube = Contexts.game.playerEntity.gamePosition.Value;

        var paused = Run("tap GameMenu/PauseButton/_button");
        Assert.Contains("GameCanvas: MainMenu", paused);
        Assert.DoesNotContain("GameCanvas: GameMenu", paused);
        // The board still prints while paused, so the level stays on screen under the menu.
        Assert.Contains("board:", paused);

        var resumed = Run("tap MainMenu/_playButton");
        Assert.Contains("GameCanvas: GameMenu", resumed);
        Assert.DoesNotContain("GameCanvas: MainMenu", resumed);
        Assert.Equal(level, Contexts.game.currentLevelEntity.creationIndex);
        Assert.Equal(cube, Contexts.game.playerEntity.gamePosition.Value);
        Run(path[1]);
        // The cube moving on path[1] shows that the resume opened input again.
        Assert.NotEqual(cube, Contexts.game.playerEntity.gamePosition.Value);
    }

    [Fact]
    public void RestartStartsTheCurrentIndexAgainFromItsButtonAndLevelZeroFromRestartRequests()
    {
        Run("start", "wait 2", "tap MainMenu/_playButton");
        UntilInputOpens();
        Run(PathToFinish());
        // Finishing level 0 moves the index on to 1.
        Assert.Equal(1, Contexts.game.currentLevel.Index);
        var finished = Contexts.game.currentLevelEntity.creationIndex;

        // The button disables its own component in Awake and nothing enables it (slip S16): the test does.
        At<UiImageButton>("GameMenu/RestartLevelButton/_button").enabled = true;
        Run("tap GameMenu/RestartLevelButton/_button");
        Assert.Equal(1, Contexts.game.currentLevel.Index);
        // The button restarts index 1: the index is the same, but the level entity is new.
        Assert.NotEqual(finished, Contexts.game.currentLevelEntity.creationIndex);

        // Nothing in the game sets Restart: two requests in one frame make one start of level 0.
        Contexts.input.CreateEntity().isRestart = true;
        Contexts.input.CreateEntity().isRestart = true;
        // One short wait lets both requests be handled.
        var restarted = Run("wait 0.2");
        // Restart requests go back to index 0, unlike the button, which keeps the current index.
        Assert.Equal(0, Contexts.game.currentLevel.Index);
        Assert.DoesNotContain("Error", restarted);
    }

    [Fact]
    public void TheSettingsButtonOpensTheSettingsScreenAndItsBackButtonClosesIt()
    {
        Run("start", "wait 2");

        Assert.Contains("GameCanvas: SettingsScreen \"Settings\"", Run("tap MainMenu/OpenSettingsButton/_button"));
        Assert.DoesNotContain("GameCanvas: SettingsScreen", Run("tap SettingsScreen/BackButton"));
    }

    [Fact]
    public void ModalsStackInCreationOrderAndOnlyTheLastOneIsTop()
    {
        Run("start", "wait 2");
        var stack = Contexts.app.modalStack.Value;
        // Each call makes a new SettingsScreen modal, and the "wait 0" after it runs the frame in
        // which the stack and the top flag are updated.
        GameEntity Modal() => Contexts.CreateModalGameCanvasView("SettingsScreen", false);

        var a = Modal();
        Run("wait 0");
        Assert.True(a.isTopModal);
        var b = Modal();
        var c = Modal();
        Run("wait 0");
        // The stack keeps the modals in creation order, with the last one created on top.
        Assert.Equal(new[] { a, b, c }, stack);
        Assert.Equal(new[] { false, false, true }, new[] { a.isTopModal, b.isTopModal, c.isTopModal });

        // Closing the top one hands the flag down; closing one below leaves the top as it is.
        c.isDestroyed = true;
        a.isDestroyed = true;
        Run("wait 0", "wait 0");
        Assert.Equal(new[] { b }, stack);
        Assert.True(b.isTopModal);

        b.isDestroyed = true;
        Run("wait 0", "wait 0");
        Assert.Empty(stack);
        // With the stack empty no modal is top, including the one just destroyed.
        Assert.False(b.isTopModal);
    }
}
