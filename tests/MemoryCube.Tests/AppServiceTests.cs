using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>The app services that nothing in the game's UI reaches, driven through their public calls.</summary>
public class AppServiceTests : GameTest
{
    /// <summary>
    /// This name is both the view passed to CreateAppCanvasView and the first part of every tap
    /// path on the popup.
    /// </summary>
    const string Popup = "GdprOptOutPopup";

    /// <summary>
    /// Searches the children of every root object and returns the first component whose GameObject
    /// has this name and is active; First throws when nothing matches.
    /// </summary>
    static T Find<T>(string view) where T : Component =>
        EngineHost.RootObjects.SelectMany(o => o.GetComponentsInChildren<T>()).First(c => c.gameObject.name == view && c.gameObject.activeInHierarchy);

    /// <summary>
    /// Keeps the trimmed haptic lines of a run's output and drops duplicates, so a request that is
    /// logged twice counts once.
    /// </summary>
    static string[] Haptics(string screen) =>
        screen.Split('\n').Where(l => l.Contains("TapticFeedback ")).Select(l => l.Trim()).Distinct().ToArray();

    [Fact]
    public void LocalizationTakesTheStoredLanguageElseTheSystemOneAndLabelsFollowAChange()
    {
        Environment.SetEnvironmentVariable("LC_ALL", "es_MX.UTF-8");
        Assert.Contains("GameCanvas: MainMenu \"Jugar\" \"Best: 0\" \"Remove ads\" \"Ajustes\"", Run("start", "wait 2"));

        Contexts.app.ReplaceLanguage("English");
        // A language change shows on the labels after a single frame.
        Assert.Contains("GameCanvas: MainMenu \"Play\" \"Best: 0\" \"Remove ads\" \"Settings\"", Run("wait 0"));
        // A key with no text gives back the key itself.
        Assert.Equal("No.Such.Key", Contexts.app.localization.value["No.Such.Key"]);

        Environment.SetEnvironmentVariable("LC_ALL", "en_US.UTF-8");
        // The stored language outweighs the system one: the locale is English, but after a restart
        // the labels are Spanish.
        PlayerPrefs.SetString("GameKit.Localization.Language", "Spanish");
        Assert.Contains("GameCanvas: MainMenu \"Jugar\"", Run("quit", "start", "wait 2"));
    }

    [Fact]
    public void ThemeIsDefaultUntilChangedThenSavedAndLevelColorsCycleByIndex()
    {
        Run("start", "wait 2");
        Assert.Equal("Default", Contexts.config.theme.Id);

        var dark = ScriptableObject.CreateInstance<ScriptableThemeConfig>();
        JsonUtility.FromJsonOverwrite(File.ReadAllText(Path.Combine(UnityEngine.Resources.Folder, "Configs/ThemeDefault.json")), dark);
        // The theme starts as a copy of the Default JSON, and this second overwrite changes only
        // its id and gives it three level colours.
        JsonUtility.FromJsonOverwrite("{\"_id\": \"Dark\", \"_levelColors\": [{}, {}, {}]}", dark);
        var red = new Color(1, 0, 0, 1);
        dark.Button.UpColor = dark.ButtonText.Color = red;
        Contexts.config.ReplaceThemeConfig(dark);
        Run("wait 0");
        var button = At<UiButton>("MainMenu/NoAdsButton/_button");
        Assert.Equal((red, red), (button.Image.Color, button.Label.Color));
        // Tapping Play saves the theme id and takes the first level colour.
        Assert.DoesNotContain("Error", Run("tap MainMenu/_playButton"));
        Assert.Equal("Dark", PlayerPrefs.GetString("GameKit.Theme.Id"));
        Assert.Same(dark.LevelColors[0], Contexts.game.levelColor.Value);

        // Starting level 4 gives the second of the three colours, as a level index taken modulo
        // the count would (4 % 3 = 1).
        Contexts.input.CreateEntity().AddStartLevel(4);
        Run("wait 0");
        Assert.Same(dark.LevelColors[1], Contexts.game.levelColor.Value);
    }

    [Fact]
    public void AudioPlaysEachClipOnceAFrameMutesSavesTheFlagAndPlaysAndStopsMusic()
    {
        Run("start", "wait 2");
        var audio = Contexts.audio;
        var clips = Contexts.config.audio;
        audio.CreateEntity().AddAudio(clips.Fail);
        audio.CreateEntity().AddAudio(clips.Fail);
        audio.CreateEntity().AddAudio(clips.LevelComplete);
        var frame = Run("wait 0");
        // Two Fail requests in one frame produce a single one-shot, while LevelComplete still
        // plays alongside it.
        Assert.Single(Regex.Matches(frame, "audio: oneshot Fail"));
        Assert.Contains("audio: oneshot LevelComplete", frame);

        audio.ReplaceMusic(Contexts.config.theme.Music);
        Assert.Contains("audio: play Theme", Run("wait 0"));
        audio.RemoveMusic();
        Assert.Contains("audio: stop", Run("wait 0"));

        audio.isMuted = true;
        audio.CreateEntity().AddAudio(clips.Fail);
        // When muted, no audio line is printed and the AudioSource itself is set to mute; the flag
        // survives a restart.
        Assert.DoesNotContain("audio:", Run("wait 0"));
        Assert.True(audio.audioSource.Value.mute);

        Run("quit", "start");
        Assert.True(Contexts.audio.isMuted);
        Assert.True(Contexts.audio.audioSource.Value.mute);
    }

    [Fact]
    public void HapticsPlayOnlyTheStrongestRequestOfAFrameWhileVibrationIsOnAndSaveTheSetting()
    {
        Run("start");
        var app = Contexts.app;
        // Vibration defaults to on; the fallback of 0 shows that a 1 was really stored.
        Assert.Equal(1, PlayerPrefs.GetInt("GameKit.Vibration.Enabled", 0));
        app.CreateEntity().AddTapticImpactFeedback(ImpactFeedback.Heavy);
        app.CreateEntity().AddTapticNotificationFeedback(NotificationFeedback.Success);
        app.CreateEntity().AddTapticNotificationFeedback(NotificationFeedback.Error);
        app.CreateEntity().isTapticSelectionFeedback = true;
        // Of the four requests, only one notification plays: notification outranks impact and
        // selection, and of the two notifications the one logged as 2 wins.
        Assert.Equal(new[] { "log: [DEBUG] TapticFeedbackService: TapticFeedback Notification: 2" }, Haptics(Run("wait 0")));
        // Every feedback request is consumed by the frame, including those that did not play.
        Assert.Equal(0, app.GetGroup(AppMatcher.AnyOf(AppMatcher.TapticImpactFeedback, AppMatcher.TapticNotificationFeedback,
            AppMatcher.TapticSelectionFeedback)).count);

        app.isVibrationEnabled = false;
        app.CreateEntity().AddTapticImpactFeedback(ImpactFeedback.Heavy);
        Assert.Empty(Haptics(Run("wait 0")));
        // The fallback of 1 shows that turning vibration off really stored a 0.
        Assert.Equal(0, PlayerPrefs.GetInt("GameKit.Vibration.Enabled", 1));
        Run("quit", "start");
        Assert.False(Contexts.app.isVibrationEnabled);
    }

    [Fact]
    public void SessionsStartWhenServicesAreUpEndOnPauseRestartOnResumeExceptDuringAdsOrPurchases()
    {
        Assert.Contains("log: [INFO] TrackingService: SessionStart", Run("start", "wait 2"));
        // SessionEnd carries the session's length in whole seconds and ends the line.
        Assert.Matches(@"log: \[INFO\] TrackingService: SessionEnd \d+\n", Run("pause"));
        Assert.Contains("log: [INFO] TrackingService: SessionStart", Run("resume"));

        Contexts.app.isShowingAd = true;
        // Pausing while an ad or a purchase is in progress neither ends nor restarts the session.
        Assert.DoesNotContain("TrackingService", Run("pause", "resume"));
        Contexts.app.isShowingAd = false;
        Contexts.app.isPurchasing = true;
        Assert.DoesNotContain("TrackingService", Run("pause", "resume"));

        PlayerPrefs.SetInt("GameKit.Gdpr.Consent", (int) GdprConsent.OptOut);
        // With opt-out stored, no tracking line is printed, yet the sessionStart component is
        // still set.
        Assert.DoesNotContain("TrackingService", Run("quit", "start", "wait 2", "pause"));
        Assert.True(Contexts.app.hasSessionStart);
    }

    [Fact]
    public void RatingMarksTheAppRatedAndOpensTheStore()
    {
        Run("start");
        AppRating.Rate();
        Assert.Contains("url: market://details?id=com.example.memorycube", Run("wait 0"));
        Run("quit", "start");
        Assert.True(Contexts.app.isAppRated);
    }

    [Fact]
    public void GdprOptOutPopupShowsTheChoiceAndClosesOrOpensTheNextScreenOrTheDeletionMail()
    {
        Run("start", "wait 2");
        Contexts.CreateAppCanvasView(Popup);
        Assert.Contains("AppCanvas: GdprOptOutPopup \"Your data\"", Run("wait 0"));
        // With the default consent the switch starts on; saving it unchanged closes the popup.
        Assert.True(Find<GdprOptOutPopup>(Popup).ShareDataSwitch.IsToggled);
        Assert.DoesNotContain("AppCanvas: " + Popup, Run("tap GdprOptOutPopup/SaveButton"));

        Contexts.CreateAppCanvasView(Popup);
        var saved = Run("wait 0", "tap GdprOptOutPopup/ShareDataSwitch", "tap GdprOptOutPopup/SaveButton");
        // Switching sharing off and saving opens a confirmation screen on the game canvas; Delete
        // opens a mail link, and Cancel closes the popup.
        Assert.Contains("GameCanvas: GdprOptOutConfirmationScreen \"Opt out?\"", saved);
        Assert.Contains("url: mailto:optout@gardedor.example?subject=Delete%20Data%20Request&body=",
            Run("tap GdprOptOutPopup/DeleteButton"));
        Assert.DoesNotContain("AppCanvas: " + Popup, Run("tap GdprOptOutPopup/CancelButton"));

        Contexts.app.ReplaceGdpr(GdprConsent.OptOut);
        Contexts.CreateAppCanvasView(Popup);
        Run("wait 0");
        // With opt-out consent the switch starts off, and turning it back on and saving asks for a
        // restart.
        Assert.False(Find<GdprOptOutPopup>(Popup).ShareDataSwitch.IsToggled);
        Assert.Contains("GameCanvas: GdprRestartGame \"Restart needed\"",
            Run("tap GdprOptOutPopup/ShareDataSwitch", "tap GdprOptOutPopup/SaveButton"));
    }

    [Fact]
    public void SafeAreaAtStartBecomesTheInsetsThatTheSafeAreaCanvasAndCameraApply()
    {
        Screen.safeArea = new Rect(30, 60, 1020, 1740);
        try
        {
            Run("start");
            var insets = Contexts.app.safeArea;
            Assert.Equal((120, 60, 30, 30), (insets.Top, insets.Bottom, insets.Left, insets.Right));

            var canvas = new GameObject("SafeCanvas").AddComponent<SafeAreaCanvas>();
            canvas.ReferenceResolution = new Vector2(1080, 1920);
            canvas.Top = new GameObject("Top").AddComponent<LayoutElement>();
            canvas.Bottom = new GameObject("Bottom").AddComponent<LayoutElement>();
            var camera = new GameObject("SafeCamera").AddComponent<SafeAreaCamera>();
            camera.transform.position = new Vector3(0, 10, 0);
            Run("wait 0");

            // The reference height grows by both insets (1920 + 120 + 60 = 2100); the spacers take
            // the insets in reference units: 120 × 2100 / 1920 = 131.25 and 60 × 2100 / 1920 =
            // 65.625.
            Assert.Equal(new Vector2(1080, 2100), canvas.GetComponent<CanvasScaler>().referenceResolution);
            Assert.Equal(131.25f, canvas.Top.preferredHeight, 3);
            Assert.Equal(65.625f, canvas.Bottom.preferredHeight, 3);
            Assert.Equal(5 * 1920 / 1740f, camera.GetComponent<Camera>().orthographicSize, 3);
            Assert.Equal(10 + 60 * 5 / 1740f, camera.transform.position.y, 3);

            UnityEngine.Object.Destroy(canvas.gameObject);
            UnityEngine.Object.Destroy(camera.gameObject);
            Run("wait 0");
            // Destroying both objects must also remove their safe-area listeners.
            Assert.Equal(0, Contexts.app.GetGroup(AppMatcher.AnySafeAreaListener).count);
        }
        finally
        {
            // Screen is static and shared by every test, so the full-screen safe area is put back
            // even when an assertion fails.
            Screen.safeArea = new Rect(0, 0, Screen.width, Screen.height);
        }
    }

    [Fact]
    public void QuitTearsTheRunningGameDownWithoutAnError()
    {
        Run("start", "wait 2", "tap MainMenu/_playButton");
        var quit = Run("quit");
        Assert.StartsWith("== quit", quit);
        Assert.DoesNotContain("Error", quit);
    }
}

/// <summary>The rules the app services rest on.</summary>
public class AppServiceRuleTests : GameTest
{
    /// <summary>
    /// Time that the test sets by hand; Now equals UtcNow, and DeltaTime is always 0.
    /// </summary>
    class Clock : ITimeProvider
    {
        public DateTime UtcNow { get; set; }
        public DateTime Now => UtcNow;
        public float DeltaTime => 0;
        public float TimeScale { get; set; }
    }

    [Fact]
    public void TextsAreKeyValueLinesTakenFromTheLanguageElseFromBaseElseTheKey()
    {
        // The base texts hold a comment line, padded keys and values, a value continued by a
        // trailing backslash, a value that contains "=" and a line without "=".
        const string texts = "# comment = no\n a = base a \nb=base b\nlong = one \\\n two\nc = x = y\nno pair\n";
        var spanish = new Localization(texts, "a = idioma a\n# b = no\nonly = solo aqui\n");
        Assert.Equal("idioma a", spanish["a"]);
        Assert.Equal("base b", spanish["b"]);
        // The continued line joins its parts with a single space.
        Assert.Equal("one two", spanish["long"]);
        Assert.Equal("x = y", spanish["c"]);
        // A line without "=" defines nothing, and lookups are case-sensitive, so both fall back to
        // the key.
        Assert.Equal("no pair", spanish["no pair"]);
        Assert.Equal("A", spanish["A"]);
        // Keys lists only the base keys, in file order; "only" exists in the language text alone
        // and is left out.
        Assert.Equal(new[] { "a", "b", "long", "c" }, spanish.Keys);
        Assert.Equal("base a", new Localization(texts, null)["a"]);
    }

    [Fact]
    public void TheStoredThemeIdChoosesAmongTheThemes()
    {
        var contexts = new Contexts();
        foreach (var id in new[] { "Default", "Dark" })
        {
            var theme = ScriptableObject.CreateInstance<ScriptableThemeConfig>();
            JsonUtility.FromJsonOverwrite("{\"_id\": \"" + id + "\"}", theme);
            contexts.app.CreateEntity().AddTheme(id, theme);
        }

        PlayerPrefs.SetString("GameKit.Theme.Id", "Dark");
        // A fresh Contexts holding only the two theme entities shows that Initialize picks the
        // stored id.
        new ThemeUserDataSystem(contexts).Initialize();
        Assert.Equal("Dark", contexts.config.theme.Id);
    }

    [Theory]
    [InlineData("Impact Light, Impact Heavy, Impact Medium, Selection", "Impact: 2")]
    [InlineData("Notification None, Impact Light", "Impact: 0")]
    [InlineData("Impact None, Selection, Selection", "Selection")]
    public void OnlyTheHighestKindOfHapticAtItsStrongestPlays(string requests, string played)
    {
        Run("start");
        // Each request is a kind followed by a value; Selection takes no value.
        foreach (var request in requests.Split(", ").Select(r => r.Split(' ')))
        {
            var entity = Contexts.app.CreateEntity();
            if (request[0] == "Selection") entity.isTapticSelectionFeedback = true;
            else if (request[0] == "Impact") entity.AddTapticImpactFeedback(Enum.Parse<ImpactFeedback>(request[1]));
            else entity.AddTapticNotificationFeedback(Enum.Parse<NotificationFeedback>(request[1]));
        }

        var lines = Run("wait 0").Split('\n').Where(l => l.Contains("TapticFeedback ")).Distinct();
        // In these cases a request whose value is None loses even to a lower kind, and among
        // impacts only one plays.
        Assert.Equal(new[] { "log: [DEBUG] TapticFeedbackService: TapticFeedback " + played }, lines);
    }

    [Fact]
    public void ASessionLastsTheWholeSecondsSinceItsStartOrLastResume()
    {
        Run("start", "wait 2");
        var clock = new Clock { UtcNow = Contexts.app.sessionStart.Value.AddSeconds(95.8) };
        TimeService.Instance = new TimeService(clock);
        // 95.8 s is cut to the whole seconds, 95, not rounded.
        Assert.Contains("TrackingService: SessionEnd 95\n", Run("pause"));

        clock.UtcNow = clock.UtcNow.AddMinutes(10);
        Run("resume");
        clock.UtcNow = clock.UtcNow.AddSeconds(0.9);
        // After a resume the length counts from the resume, so the ten paused minutes add nothing
        // and 0.9 s gives 0.
        Assert.Contains("TrackingService: SessionEnd 0\n", Run("pause"));
    }

    [Theory]
    [InlineData("en_US.UTF-8", GdprConsent.OptIn)]
    [InlineData("el_GR.UTF-8", GdprConsent.RequiresUserInput)]
    public void WithNothingStoredTheConsentIsAskedForOnlyInTheGdprRegions(string locale, GdprConsent consent)
    {
        Environment.SetEnvironmentVariable("LC_ALL", locale);
        Run("start");
        Assert.Equal(consent, Contexts.app.gdpr.Value);
        Assert.Equal((int) consent, PlayerPrefs.GetInt("GameKit.Gdpr.Consent", -1));
    }
}
