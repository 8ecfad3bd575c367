// Stand-in for Xam.Plugins.Settings (Plugin.Settings): CrossSettings.Current and the
// ISettings members the app calls (GetValueOrDefault / AddOrUpdateValue for double, bool and
// string), and Clear (an app's data on a fresh install; the tests start each device so). The
// phone's shared preferences become one JSON file: the path is taken from the environment
// variable RALDEVIK_SETTINGS when set, else <LocalApplicationData>/raldevik/settings.json. The
// file is read at first use and written on every change, so values survive a restart of the
// process.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using Plugin.Settings.Abstractions;

namespace Plugin.Settings.Abstractions
{
    /// <summary>
    /// A key/value settings store.
    /// </summary>
    public interface ISettings
    {
        double GetValueOrDefault(string key, double defaultValue);
        bool GetValueOrDefault(string key, bool defaultValue);
        string GetValueOrDefault(string key, string defaultValue);

        bool AddOrUpdateValue(string key, double value);
        bool AddOrUpdateValue(string key, bool value);
        bool AddOrUpdateValue(string key, string value);

        void Clear();
    }
}

namespace Plugin.Settings
{
    /// <summary>
    /// Entry point, as in the plugin: <c>CrossSettings.Current</c>.
    /// </summary>
    public static class CrossSettings
    {
        static readonly Lazy<ISettings> current = new Lazy<ISettings>(() => new FileSettings(
            Environment.GetEnvironmentVariable("RALDEVIK_SETTINGS")
            ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData,
                Environment.SpecialFolderOption.DoNotVerify), "raldevik", "settings.json")));

        public static ISettings Current => current.Value;
    }

    /// <summary>
    /// ISettings kept in one JSON object file: numbers, booleans and strings by key.
    /// All members are thread-safe.
    /// </summary>
    sealed class FileSettings : ISettings
    {
        readonly object gate = new object();
        readonly string path;
        Dictionary<string, JsonElement> values;

        public FileSettings(string path)
        {
            this.path = path;
        }

        public double GetValueOrDefault(string key, double defaultValue) => Get(key, defaultValue);

        public bool GetValueOrDefault(string key, bool defaultValue) => Get(key, defaultValue);

        public string GetValueOrDefault(string key, string defaultValue) => Get(key, defaultValue);

        public bool AddOrUpdateValue(string key, double value) => Store(key, value);

        public bool AddOrUpdateValue(string key, bool value) => Store(key, value);

        /// <summary>
        /// A null string removes the key, as the plugin does.
        /// </summary>
        public bool AddOrUpdateValue(string key, string value) => Store(key, value);

        public void Clear()
        {
            lock (gate)
            {
                values = new Dictionary<string, JsonElement>();
                Save();
            }
        }

        T Get<T>(string key, T defaultValue)
        {
            lock (gate)
            {
                Load();
                return values.TryGetValue(key, out var v) ? v.Deserialize<T>() : defaultValue;
            }
        }

        bool Store<T>(string key, T value)
        {
            lock (gate)
            {
                Load();
                if (value == null)
                    values.Remove(key);
                else
                    values[key] = JsonSerializer.SerializeToElement(value);
                Save();
                return true;
            }
        }

        void Load()
        {
            if (values != null)
                return;
            values = new Dictionary<string, JsonElement>();
            if (!File.Exists(path))
                return;
            try
            {
                values = JsonSerializer.Deserialize<Dictionary<string, JsonElement>>(File.ReadAllText(path)) ?? values;
            }
            catch (Exception e) when (e is JsonException || e is IOException || e is UnauthorizedAccessException)
            {
                // A damaged or unreadable file counts as no settings, like a cleared store.
                Console.Error.WriteLine($"Plugin.Settings: cannot read {path}: {e.Message}");
            }
        }

        void Save()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(path)));
            File.WriteAllText(path, JsonSerializer.Serialize(values));
        }
    }
}
