/*
 * Checks the first launch in two locales. With en_US the game reaches the main menu through the
 * splash screen. With de_DE, a region that needs consent, it shows the GDPR popup first and
 * remembers the opt-in across a restart.
 */
using Xunit;

public class StartTests : GameTest
{
    [Fact]
    public void StartShowsTheSplashScreenThenTheMainMenu()
    {
        var start = Run("start");
        Assert.Contains("AppCanvas: SplashScreen", start);

        var menu = Run("wait 2");
        Assert.Contains("GameCanvas: MainMenu \"Play\" \"Best: 0\" \"Remove ads\" \"Settings\"", menu);
        Assert.DoesNotContain("SplashScreen", menu);
        Assert.DoesNotContain("Error", menu);
    }
}

public class ConsentTests : GameTest
{
    /// <summary>
    /// The locale reaches the game through LC_ALL, which the base constructor sets before the host
    /// starts.
    /// </summary>
    public ConsentTests() : base("de_DE.UTF-8")
    {
    }

    [Fact]
    public void ARegionThatNeedsConsentAsksOnceAndOptingInLetsTheStartGoOn()
    {
        var asked = Run("start", "wait 1");
        Assert.Contains("AppCanvas: GdprPopup \"Your data\"", asked);
        Assert.DoesNotContain("MainMenu", asked);

        var optedIn = Run("tap GdprPopup/OptInButton", "wait 1");
        Assert.Contains("GameCanvas: MainMenu", optedIn);
        Assert.DoesNotContain("AppCanvas: GdprPopup", optedIn);

        // Quit and start keep the PlayerPrefs folder, so the stored choice skips the popup.
        var restarted = Run("quit", "start", "wait 2");
        Assert.DoesNotContain("AppCanvas: GdprPopup", restarted);
        Assert.Contains("GameCanvas: MainMenu", restarted);
    }
}
