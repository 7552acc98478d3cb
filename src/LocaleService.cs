using System;
using UnityEngine;

// GDPR country codes
// Used for deciding whether to present a dialog related to GDPR or not
public class LocaleService {
    public static LocaleService Instance;

    /// <summary>
    /// Lookup is exact and case-sensitive, so codes must be uppercase two-letter values.
    /// </summary>
    static readonly string[] GdprCountryCodes = {
        "AT", "BE", "BG", "HR", "CY", // Cyprus
        "CZ", "DK", "EE", // Estonia
        "FI", "FR", "DE", "GR",
        "HU", // Hungary
        "IE", // Ireland
        "IT", "LV", "LT", "LU", // Luxembourg
        "MT", // Malta
        "NL", // Netherlands
        "PL", // Poland
        "PT", // Portugal
        "RO", // Romania
        "SK", // Slovakia
        "SI", // Slovenia
        "ES", // Spain
        "SE", // Sweden
        "GB"  // United Kingdom
    };

    AndroidJavaObject _localeClass;

    public string CountryCode() {
        // Calls the Android Java class on every use, which ties this method to the Android
        // platform.
        return _unityCountryCode();
    }

    public bool NeedsGdprConsent(string countryCode) {
        // Returns false for null or for any code not in the list, so those inputs get no consent
        // dialog.
        return Array.IndexOf(GdprCountryCodes, countryCode) != -1;
    }

    AndroidJavaObject LocaleClass {
        get {
            // The Java object is created on first use and then reused.
            return _localeClass ?? (_localeClass = new AndroidJavaObject("com.solvivo.gklocale.Locale"));
        }
    }

    // See http://developer.android.com/reference/java/util/Locale.html#getCountry()
    string _unityCountryCode() {
        return LocaleClass.CallStatic<string>("GetCountry");
    }
}
