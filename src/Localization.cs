/*
 * Holds the text for one language. Two key/value sets are parsed from text: one for the base
 * strings and one for the chosen language. Every lookup goes through the indexer, which prefers
 * the language entry, then the base entry, and finally returns the key itself. Each Key constant
 * is paired with a property that looks it up. Methods for strings with ${...} placeholders fill
 * them in with string.Replace. The class is also a unique app-context component with events, so
 * the whole object is replaced when the language changes.
 */
using System;
using DesperateDevs.Serialization;
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Properties = DesperateDevs.Serialization.Properties;

/// <summary>
/// Entitas code generation attributes: App puts it in the app context, Unique allows a single
/// instance, and Event(EventTarget.Any) raises a listener event whenever it is replaced.
/// </summary>
[App, Unique, Event(EventTarget.Any)]
public class Localization {
    /// <summary>
    /// Parsed from the base text; the fallback for every key the language text lacks.
    /// </summary>
    readonly Properties _baseProperties;
    /// <summary>
    /// Parsed from the language text and consulted before _baseProperties.
    /// </summary>
    readonly Properties _properties;

    /// <summary>
    /// Lists only the base keys; a key that exists only in the language text does not appear here.
    /// </summary>
    public string[] Keys => _baseProperties.keys;

    public Localization(string baseStrings, string strings) {
        _baseProperties = new Properties(baseStrings);
        // A null language text, as when no resource exists for the language, becomes an empty set,
        // so every lookup falls through to the base strings.
        _properties = new Properties(strings ?? string.Empty);
    }

    // Note: case-sensitive
    public string this[string key] {
        // Example: if the language text has Settings.Title, that value wins; if only the base has
        // it, the base value is used; if neither has it, "Settings.Title" itself is returned, so a
        // missing entry shows the raw key instead of throwing.
        get {
            if (_properties.HasKey(key)) {
                return _properties[key];
            }

            if (_baseProperties.HasKey(key)) {
                return _baseProperties[key];
            }

            return key;
        }
    }

    /// <summary>
    /// Each Key constant holds the exact key text, and the property after it reads that key through
    /// the indexer. A constant's value must match the key in the resource text, or the property
    /// returns the key.
    /// </summary>
    public const string KeyGdprTitle = "Gdpr.Title";

    public string GdprTitle => this[KeyGdprTitle];

    /// <summary>
    /// The key is written inline here rather than as a constant. Every "${productName}" is
    /// replaced; if the entry is missing, the returned key has no placeholder and comes back
    /// unchanged.
    /// </summary>
    public string GdprText(string productName) {
        return this["Gdpr.Text"].Replace("${productName}", productName);
    }
    /// <summary>
    /// The GDPR consent keys below resolve like every other key; dots are plain characters in the
    /// key, not a hierarchy the indexer walks.
    /// </summary>
    public const string KeyGdprOptInButton = "Gdpr.OptInButton";

    public string GdprOptInButton => this[KeyGdprOptInButton];

    public const string KeyGdprDataTitle = "Gdpr.Data.Title";

    public string GdprDataTitle => this[KeyGdprDataTitle];
    public const string KeyGdprDataSubtitle = "Gdpr.Data.Subtitle";

    public string GdprDataSubtitle => this[KeyGdprDataSubtitle];
    public const string KeyGdprDataShareDataSwitch = "Gdpr.Data.ShareDataSwitch";

    public string GdprDataShareDataSwitch => this[KeyGdprDataShareDataSwitch];
    public const string KeyGdprDataDeleteDataButton = "Gdpr.Data.DeleteDataButton";

    public string GdprDataDeleteDataButton => this[KeyGdprDataDeleteDataButton];
    public const string KeyGdprDataPartners = "Gdpr.Data.Partners";

    public string GdprDataPartners => this[KeyGdprDataPartners];
    public const string KeyGdprDataSaveButton = "Gdpr.Data.SaveButton";

    public string GdprDataSaveButton => this[KeyGdprDataSaveButton];
    public const string KeyGdprDataCancelButton = "Gdpr.Data.CancelButton";

    public string GdprDataCancelButton => this[KeyGdprDataCancelButton];
    /// <summary>
    /// The OptOut.Confirmation keys are longer but still looked up as one whole string, so a
    /// partial key such as "Gdpr.Data.OptOut" finds nothing.
    /// </summary>
    public const string KeyGdprDataOptOutConfirmationTitle = "Gdpr.Data.OptOut.Confirmation.Title";

    public string GdprDataOptOutConfirmationTitle => this[KeyGdprDataOptOutConfirmationTitle];
    public const string KeyGdprDataOptOutConfirmationText = "Gdpr.Data.OptOut.Confirmation.Text";

    public string GdprDataOptOutConfirmationText => this[KeyGdprDataOptOutConfirmationText];
    public const string KeyGdprDataOptOutConfirmationGoBackButton = "Gdpr.Data.OptOut.Confirmation.GoBackButton";

    public string GdprDataOptOutConfirmationGoBackButton => this[KeyGdprDataOptOutConfirmationGoBackButton];
    public const string KeyGdprDataOptOutConfirmationConfirmButton = "Gdpr.Data.OptOut.Confirmation.ConfirmButton";

    public string GdprDataOptOutConfirmationConfirmButton => this[KeyGdprDataOptOutConfirmationConfirmButton];
    public const string KeyGdprDataOptOutBannerButton = "Gdpr.Data.OptOut.BannerButton";

    public string GdprDataOptOutBannerButton => this[KeyGdprDataOptOutBannerButton];
    public const string KeyGdprRestartTitle = "Gdpr.Restart.Title";

    public string GdprRestartTitle => this[KeyGdprRestartTitle];
    public const string KeyGdprRestartText = "Gdpr.Restart.Text";

    public string GdprRestartText => this[KeyGdprRestartText];
    /// <summary>
    /// Properties read the fixed sets of this instance, so text in another language only appears
    /// after a new Localization replaces this one.
    /// </summary>
    public const string KeySettingsTitle = "Settings.Title";

    public string SettingsTitle => this[KeySettingsTitle];
    public const string KeySettingsSoundButton = "Settings.SoundButton";

    public string SettingsSoundButton => this[KeySettingsSoundButton];
    public const string KeySettingsVibrationButton = "Settings.VibrationButton";

    public string SettingsVibrationButton => this[KeySettingsVibrationButton];
    public const string KeySettingsRestorePurchasesButton = "Settings.RestorePurchasesButton";

    public string SettingsRestorePurchasesButton => this[KeySettingsRestorePurchasesButton];
    public const string KeySettingsRateButton = "Settings.RateButton";

    public string SettingsRateButton => this[KeySettingsRateButton];
    public const string KeySettingsGdprOptOutButton = "Settings.GdprOptOutButton";

    public string SettingsGdprOptOutButton => this[KeySettingsGdprOptOutButton];
    /// <summary>
    /// One key per screen title or button; adding a screen means adding a constant, a property and
    /// an entry in the base text.
    /// </summary>
    public const string KeyGameKitTitle = "GameKit.Title";

    public string GameKitTitle => this[KeyGameKitTitle];
    public const string KeyAdsTitle = "Ads.Title";

    public string AdsTitle => this[KeyAdsTitle];
    public const string KeyAdsShowBannerButton = "Ads.ShowBannerButton";

    public string AdsShowBannerButton => this[KeyAdsShowBannerButton];
    public const string KeyAdsDestroyBannerButton = "Ads.DestroyBannerButton";

    public string AdsDestroyBannerButton => this[KeyAdsDestroyBannerButton];
    public const string KeyAdsShowInterstitialButton = "Ads.ShowInterstitialButton";

    public string AdsShowInterstitialButton => this[KeyAdsShowInterstitialButton];

    /// <summary>
    /// Replacements run in order, so text inserted for skippedInterstitials is scanned again for
    /// ${lastInterstitial}. A null argument removes its placeholder, since string.Replace with a
    /// null new value deletes the matches.
    /// </summary>
    public string AdsShowInterstitialButtonInfo(string skippedInterstitials, string lastInterstitial) {
        return this["Ads.ShowInterstitialButton.Info"].Replace("${skippedInterstitials}", skippedInterstitials).Replace("${lastInterstitial}", lastInterstitial);
    }
    public const string KeyAdsShowRewardedVideoButton = "Ads.ShowRewardedVideoButton";

    public string AdsShowRewardedVideoButton => this[KeyAdsShowRewardedVideoButton];
    public const string KeyAppRatingTitle = "AppRating.Title";

    public string AppRatingTitle => this[KeyAppRatingTitle];
    public const string KeyAppRatingRateButton = "AppRating.RateButton";

    public string AppRatingRateButton => this[KeyAppRatingRateButton];
    /// <summary>
    /// The AsyncLoading keys are looked up like the rest; nothing here depends on the
    /// isAsyncLoading flag.
    /// </summary>
    public const string KeyAsyncLoadingTitle = "AsyncLoading.Title";

    public string AsyncLoadingTitle => this[KeyAsyncLoadingTitle];
    public const string KeyAsyncLoadingLoadButton = "AsyncLoading.LoadButton";

    public string AsyncLoadingLoadButton => this[KeyAsyncLoadingLoadButton];
    public const string KeyAsyncLoadingLabel = "AsyncLoading.Label";

    public string AsyncLoadingLabel => this[KeyAsyncLoadingLabel];
    public const string KeyAudioTitle = "Audio.Title";

    public string AudioTitle => this[KeyAudioTitle];
    public const string KeyAudioSoundButton = "Audio.SoundButton";

    public string AudioSoundButton => this[KeyAudioSoundButton];
    public const string KeyAudioSoundWithVolumeButton = "Audio.SoundWithVolumeButton";

    public string AudioSoundWithVolumeButton => this[KeyAudioSoundWithVolumeButton];
    public const string KeyAudioPlayMusicButton = "Audio.PlayMusicButton";

    public string AudioPlayMusicButton => this[KeyAudioPlayMusicButton];
    public const string KeyAudioStopMusicButton = "Audio.StopMusicButton";

    public string AudioStopMusicButton => this[KeyAudioStopMusicButton];
    /// <summary>
    /// These GDPR buttons sit after the Audio keys but share the Gdpr prefix and resolve the same
    /// way.
    /// </summary>
    public const string KeyGdprOptOutButton = "Gdpr.OptOutButton";

    public string GdprOptOutButton => this[KeyGdprOptOutButton];
    public const string KeyGdprNotRequiredButton = "Gdpr.NotRequiredButton";

    public string GdprNotRequiredButton => this[KeyGdprNotRequiredButton];
    public const string KeyGdprRequiredButton = "Gdpr.RequiredButton";

    public string GdprRequiredButton => this[KeyGdprRequiredButton];
    public const string KeyIapTitle = "Iap.Title";

    public string IapTitle => this[KeyIapTitle];
    public const string KeyIapBuyConsumableButton = "Iap.BuyConsumableButton";

    public string IapBuyConsumableButton => this[KeyIapBuyConsumableButton];

    /// <summary>
    /// buyCount arrives as text; for example, IapSuccess("3") turns "${buyCount}" into "3". The key
    /// is inline, with no matching constant.
    /// </summary>
    public string IapSuccess(string buyCount) {
        return this["Iap.Success"].Replace("${buyCount}", buyCount);
    }
    public const string KeyIapFail = "Iap.Fail";

    public string IapFail => this[KeyIapFail];
    public const string KeyLocaleTitle = "Locale.Title";

    public string LocaleTitle => this[KeyLocaleTitle];
    public const string KeyLocalizationTitle = "Localization.Title";

    public string LocalizationTitle => this[KeyLocalizationTitle];
    public const string KeyLocalizationBaseButton = "Localization.BaseButton";

    public string LocalizationBaseButton => this[KeyLocalizationBaseButton];
    /// <summary>
    /// Only the button label is looked up here; which language text is loaded depends on the
    /// language value, not on this key.
    /// </summary>
    public const string KeyLocalizationGermanButton = "Localization.GermanButton";

    public string LocalizationGermanButton => this[KeyLocalizationGermanButton];
    public const string KeyLocalizationLabel = "Localization.Label";

    public string LocalizationLabel => this[KeyLocalizationLabel];
    public const string KeySettingsOpenSettingsButton = "Settings.OpenSettingsButton";

    public string SettingsOpenSettingsButton => this[KeySettingsOpenSettingsButton];
    /// <summary>
    /// The TapticFeedback keys follow the same Section.Name pattern; each property returns its key
    /// when no entry exists.
    /// </summary>
    public const string KeyTapticFeedbackTitle = "TapticFeedback.Title";

    public string TapticFeedbackTitle => this[KeyTapticFeedbackTitle];
    public const string KeyTapticFeedbackLightImpactButton = "TapticFeedback.LightImpactButton";

    public string TapticFeedbackLightImpactButton => this[KeyTapticFeedbackLightImpactButton];
    public const string KeyTapticFeedbackMediumImpactButton = "TapticFeedback.MediumImpactButton";

    public string TapticFeedbackMediumImpactButton => this[KeyTapticFeedbackMediumImpactButton];
    public const string KeyTapticFeedbackHeavyImpactButton = "TapticFeedback.HeavyImpactButton";

    public string TapticFeedbackHeavyImpactButton => this[KeyTapticFeedbackHeavyImpactButton];
    public const string KeyTapticFeedbackSuccessNotificationButton = "TapticFeedback.SuccessNotificationButton";

    public string TapticFeedbackSuccessNotificationButton => this[KeyTapticFeedbackSuccessNotificationButton];
    public const string KeyTapticFeedbackWarningNotificationButton = "TapticFeedback.WarningNotificationButton";

    public string TapticFeedbackWarningNotificationButton => this[KeyTapticFeedbackWarningNotificationButton];
    public const string KeyTapticFeedbackErrorNotificationButton = "TapticFeedback.ErrorNotificationButton";

    public string TapticFeedbackErrorNotificationButton => this[KeyTapticFeedbackErrorNotificationButton];
    public const string KeyTapticFeedbackSelectionButton = "TapticFeedback.SelectionButton";

    public string TapticFeedbackSelectionButton => this[KeyTapticFeedbackSelectionButton];
    public const string KeyTapticFeedbackDebugButton = "TapticFeedback.DebugButton";

    public string TapticFeedbackDebugButton => this[KeyTapticFeedbackDebugButton];
    /// <summary>
    /// The Theme keys supply only labels; no theme state is kept in this class.
    /// </summary>
    public const string KeyThemeTitle = "Theme.Title";

    public string ThemeTitle => this[KeyThemeTitle];
    public const string KeyThemeDarkThemeButton = "Theme.DarkThemeButton";

    public string ThemeDarkThemeButton => this[KeyThemeDarkThemeButton];
    public const string KeyThemeBrightThemeButton = "Theme.BrightThemeButton";

    public string ThemeBrightThemeButton => this[KeyThemeBrightThemeButton];
    public const string KeyUiTitle = "Ui.Title";

    public string UiTitle => this[KeyUiTitle];
    public const string KeyUiDummyButton = "Ui.DummyButton";

    public string UiDummyButton => this[KeyUiDummyButton];
    /// <summary>
    /// The key text begins with "User.Data" while the property is named UserData; lookups use the
    /// constant's text, not the property name.
    /// </summary>
    public const string KeyUserDataTitle = "User.Data.Title";

    public string UserDataTitle => this[KeyUserDataTitle];
    public const string KeyUserDataDeleteUserDataButton = "User.Data.DeleteUserDataButton";

    public string UserDataDeleteUserDataButton => this[KeyUserDataDeleteUserDataButton];
    /// <summary>
    /// The MainMenu, LevelComplete and GameOver keys serve the game screens and work the same way
    /// as the demo keys above.
    /// </summary>
    public const string KeyMainMenuPlay = "MainMenu.Play";

    public string MainMenuPlay => this[KeyMainMenuPlay];
    public const string KeyMainMenuRemoveAds = "MainMenu.RemoveAds";

    public string MainMenuRemoveAds => this[KeyMainMenuRemoveAds];
    public const string KeyMainMenuSettings = "MainMenu.Settings";

    public string MainMenuSettings => this[KeyMainMenuSettings];

    /// <summary>
    /// GameMenu.Level has no Key constant; level is inserted as given, so "12" replaces every
    /// "${level}".
    /// </summary>
    public string GameMenuLevel(string level) {
        return this["GameMenu.Level"].Replace("${level}", level);
    }
    public const string KeyLevelCompleteTitle = "LevelComplete.Title";

    public string LevelCompleteTitle => this[KeyLevelCompleteTitle];
    public const string KeyLevelCompleteContinue = "LevelComplete.Continue";

    public string LevelCompleteContinue => this[KeyLevelCompleteContinue];

    /// <summary>
    /// Each method replaces only its own placeholder. If the resource text uses a different name,
    /// the text comes back with that placeholder still visible.
    /// </summary>
    public string ScoreScore(string score) {
        return this["Score.Score"].Replace("${score}", score);
    }

    public string ScoreHighscore(string highscore) {
        return this["Score.Highscore"].Replace("${highscore}", highscore);
    }
    /// <summary>
    /// New keys need a constant and property here and an entry in the base text; without the entry,
    /// the property returns the key.
    /// </summary>
    public const string KeyGameOverTitle = "GameOver.Title";

    public string GameOverTitle => this[KeyGameOverTitle];
    public const string KeyGameOverContinue = "GameOver.Continue";

    public string GameOverContinue => this[KeyGameOverContinue];
    public const string KeyGameOverNoThanks = "GameOver.NoThanks";

    public string GameOverNoThanks => this[KeyGameOverNoThanks];
}
