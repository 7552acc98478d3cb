// Stand-in for the Unity engine and the Android device: Application (answers as an Android player),
// Debug (collects lines for the host) and AndroidJavaObject (GetCountry answers this machine's region).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum RuntimePlatform { OSXPlayer, IPhonePlayer, Android }

    public enum SystemLanguage
    {
        Chinese, Danish, Dutch, English, Finnish, French, German, Italian, Japanese, Korean, Norwegian, Polish,
        Portuguese, Russian, Spanish, Swedish, Turkish
    }

    public enum LogType { Error, Assert, Warning, Log, Exception }

    public static class Application
    {
        public delegate void AdvertisingIdentifierCallback(string advertisingId, bool trackingEnabled, string errorMsg);

        static readonly Dictionary<string, SystemLanguage> Languages = new Dictionary<string, SystemLanguage>
        {
            { "zh", SystemLanguage.Chinese }, { "da", SystemLanguage.Danish }, { "nl", SystemLanguage.Dutch },
            { "en", SystemLanguage.English }, { "fi", SystemLanguage.Finnish }, { "fr", SystemLanguage.French },
            { "de", SystemLanguage.German }, { "it", SystemLanguage.Italian }, { "ja", SystemLanguage.Japanese },
            { "ko", SystemLanguage.Korean }, { "nb", SystemLanguage.Norwegian }, { "no", SystemLanguage.Norwegian },
            { "pl", SystemLanguage.Polish }, { "pt", SystemLanguage.Portuguese }, { "ru", SystemLanguage.Russian },
            { "es", SystemLanguage.Spanish }, { "sv", SystemLanguage.Swedish }, { "tr", SystemLanguage.Turkish }
        };

        /// <summary>Stand-in only: every URL the game opened.</summary>
        public static readonly List<string> openedUrls = new List<string>();

        /// <summary>Android: the game's store and device code paths are the Android ones (MAX Android SDK, Android locale class).</summary>
        public static RuntimePlatform platform => RuntimePlatform.Android;
        public static string identifier => "com.example.memorycube";
        public static string productName => "Memory Cube";
        public static int targetFrameRate { get; set; } = -1;

        /// <summary>From the machine's locale (LC_ALL, else LANG); English when unknown.</summary>
        public static SystemLanguage systemLanguage =>
            Languages.TryGetValue(Locale.Language, out var language) ? language : SystemLanguage.English;

        public static void OpenURL(string url)
        {
            openedUrls.Add(url);
            Console.WriteLine("OpenURL: " + url);
        }

        /// <summary>No advertising id on this machine: calls back at once with none.</summary>
        public static bool RequestAdvertisingIdentifierAsync(AdvertisingIdentifierCallback delegateMethod)
        {
            delegateMethod("", false, "not supported");
            return true;
        }
    }

    public static class Debug
    {
        /// <summary>Stand-in only: logged lines, exceptions "Error: " prefixed; the host prints and drains them (lock it).</summary>
        public static readonly List<string> lines = new List<string>();

        public static void Log(object message) => Add("", message);
        public static void LogException(Exception exception) => Add("Error: ", exception);

        static void Add(string prefix, object message)
        {
            lock (lines) lines.Add(prefix + (message ?? "Null"));
        }
    }

    public class AndroidJavaObject
    {
        public AndroidJavaObject(string className, params object[] args) { }

        /// <summary>"GetCountry" answers the region of this machine's locale ("de_DE.UTF-8" gives "DE"), "" if none; else default.</summary>
        public T CallStatic<T>(string methodName, params object[] args) =>
            methodName == "GetCountry" && typeof(T) == typeof(string) ? (T)(object)Locale.Region : default;
    }

    /// <summary>This machine's locale from LC_ALL, else LANG, e.g. "de_DE.UTF-8".</summary>
    static class Locale
    {
        static string[] Parts
        {
            get
            {
                var value = Environment.GetEnvironmentVariable("LC_ALL");
                if (string.IsNullOrEmpty(value)) value = Environment.GetEnvironmentVariable("LANG") ?? "";
                return value.Split('.', '@')[0].Split('_', '-');
            }
        }

        public static string Language => Parts[0].ToLowerInvariant();
        public static string Region => Parts.Length > 1 ? Parts[1].ToUpperInvariant() : "";
    }
}
