// Stand-in for the Unity engine's PlayerPrefs: the values live in one JSON file, PlayerPrefs.json in
// PlayerPrefs.Folder, written on every change, so a highscore or a consent survives a restart.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        static string _folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.DoNotVerify), "MemoryCube");
        static Dictionary<string, string[]> _values; // key -> [kind, value]

        /// <summary>Stand-in only: where the file is kept; setting it re-reads the values from there.</summary>
        public static string Folder
        {
            get => _folder;
            set { _folder = value; _values = null; }
        }

        static string FilePath => Path.Combine(_folder, "PlayerPrefs.json");

        static Dictionary<string, string[]> Values => _values ??= File.Exists(FilePath)
            ? JsonSerializer.Deserialize<Dictionary<string, string[]>>(File.ReadAllText(FilePath))
            : new Dictionary<string, string[]>();

        public static int GetInt(string key, int defaultValue = 0) =>
            TryGet(key, "int", out var value) ? int.Parse(value, CultureInfo.InvariantCulture) : defaultValue;

        public static string GetString(string key, string defaultValue = "") => TryGet(key, "string", out var value) ? value : defaultValue;

        public static void SetInt(string key, int value) => Set(key, "int", value.ToString(CultureInfo.InvariantCulture));
        public static void SetString(string key, string value) => Set(key, "string", value ?? "");

        public static void Save()
        {
            Directory.CreateDirectory(_folder);
            File.WriteAllText(FilePath, JsonSerializer.Serialize(Values, new JsonSerializerOptions { WriteIndented = true }));
        }

        static bool TryGet(string key, string kind, out string value)
        {
            value = Values.TryGetValue(key, out var entry) && entry.Length == 2 && entry[0] == kind ? entry[1] : null;
            return value != null;
        }

        static void Set(string key, string kind, string value)
        {
            Values[key] = new[] { kind, value };
            Save();
        }
    }
}
