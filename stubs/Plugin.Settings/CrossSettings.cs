// Stand-in for Xam.Plugins.Settings (Plugin.Settings): CrossSettings.Current and the
// ISettings members the app calls (GetValueOrDefault / AddOrUpdateValue for double, bool and
// string). The phone's shared preferences become a JSON file: the path is taken from the
// environment variable RALDEVIK_SETTINGS when set, else
// <LocalApplicationData>/raldevik/settings.json. The file is read at first use and written on
// every change, so values survive a restart of the process.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.Encodings.Web;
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
    }
}

namespace Plugin.Settings
{
    /// <summary>
    /// Entry point, as in the plugin: <c>CrossSettings.Current</c>.
    /// </summary>
    public static class CrossSettings
    {
        const string PathVariable = "RALDEVIK_SETTINGS";

        static readonly object gate = new object();
        static readonly Dictionary<string, FileSettings> stores = new Dictionary<string, FileSettings>(StringComparer.Ordinal);

        /// <summary>
        /// The store for the current settings path. The path is looked up on every access, so a
        /// host that points RALDEVIK_SETTINGS elsewhere gets the store of that file.
        /// </summary>
        public static ISettings Current
        {
            get
            {
                var path = Path.GetFullPath(ResolvePath());
                lock (gate)
                {
                    if (!stores.TryGetValue(path, out var store))
                    {
                        store = new FileSettings(path);
                        stores.Add(path, store);
                    }
                    return store;
                }
            }
        }

        static string ResolvePath()
        {
            var fromEnv = Environment.GetEnvironmentVariable(PathVariable);
            if (!string.IsNullOrWhiteSpace(fromEnv))
                return fromEnv;
            var baseDir = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            if (string.IsNullOrEmpty(baseDir))
                baseDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".local", "share");
            return Path.Combine(baseDir, "raldevik", "settings.json");
        }
    }

    /// <summary>
    /// ISettings kept in one JSON object file: numbers, booleans and strings by key.
    /// All members are thread-safe.
    /// </summary>
    sealed class FileSettings : ISettings
    {
        readonly object gate = new object();
        readonly string path;
        Dictionary<string, object> values;

        public FileSettings(string path)
        {
            this.path = path;
        }

        public double GetValueOrDefault(string key, double defaultValue)
        {
            lock (gate)
            {
                switch (Lookup(key))
                {
                    case double d:
                        return d;
                    case string s when !double.IsFinite(ParseOr(s, 0)):
                        // NaN and the infinities have no JSON number form and are kept as text.
                        return ParseOr(s, defaultValue);
                    default:
                        return defaultValue;
                }
            }
        }

        public bool GetValueOrDefault(string key, bool defaultValue)
        {
            lock (gate)
            {
                return Lookup(key) is bool b ? b : defaultValue;
            }
        }

        public string GetValueOrDefault(string key, string defaultValue)
        {
            lock (gate)
            {
                return Lookup(key) is string s ? s : defaultValue;
            }
        }

        public bool AddOrUpdateValue(string key, double value) => Store(key, value);

        static double ParseOr(string s, double fallback) =>
            double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out var d) ? d : fallback;

        public bool AddOrUpdateValue(string key, bool value) => Store(key, value);

        /// <summary>
        /// A null string removes the key, as the plugin does.
        /// </summary>
        public bool AddOrUpdateValue(string key, string value) => Store(key, value);

        object Lookup(string key)
        {
            if (key == null)
                throw new ArgumentNullException(nameof(key));
            Load();
            return values.TryGetValue(key, out var v) ? v : null;
        }

        bool Store(string key, object value)
        {
            if (key == null)
                throw new ArgumentNullException(nameof(key));
            lock (gate)
            {
                Load();
                if (value == null)
                    values.Remove(key);
                else
                    values[key] = value;
                Save();
                return true;
            }
        }

        void Load()
        {
            if (values != null)
                return;
            values = new Dictionary<string, object>(StringComparer.Ordinal);
            if (!File.Exists(path))
                return;
            try
            {
                using var doc = JsonDocument.Parse(File.ReadAllBytes(path));
                if (doc.RootElement.ValueKind != JsonValueKind.Object)
                    return;
                foreach (var p in doc.RootElement.EnumerateObject())
                {
                    switch (p.Value.ValueKind)
                    {
                        case JsonValueKind.Number:
                            values[p.Name] = p.Value.GetDouble();
                            break;
                        case JsonValueKind.True:
                        case JsonValueKind.False:
                            values[p.Name] = p.Value.GetBoolean();
                            break;
                        case JsonValueKind.String:
                            values[p.Name] = p.Value.GetString();
                            break;
                    }
                }
            }
            catch (Exception e) when (e is JsonException || e is IOException || e is UnauthorizedAccessException)
            {
                // A damaged or unreadable file counts as no settings, like a cleared store.
                Console.Error.WriteLine($"Plugin.Settings: cannot read {path}: {e.Message}");
            }
        }

        void Save()
        {
            var dir = Path.GetDirectoryName(path);
            if (!string.IsNullOrEmpty(dir))
                Directory.CreateDirectory(dir);

            using var buffer = new MemoryStream();
            using (var w = new Utf8JsonWriter(buffer, new JsonWriterOptions { Indented = true, Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping }))
            {
                w.WriteStartObject();
                foreach (var kv in values)
                {
                    switch (kv.Value)
                    {
                        case double d:
                            if (double.IsFinite(d))
                                w.WriteNumber(kv.Key, d);
                            else
                                w.WriteString(kv.Key, d.ToString(CultureInfo.InvariantCulture));
                            break;
                        case bool b:
                            w.WriteBoolean(kv.Key, b);
                            break;
                        case string s:
                            w.WriteString(kv.Key, s);
                            break;
                    }
                }
                w.WriteEndObject();
            }

            // Written beside the target and moved over it, so a crash never leaves half a file.
            var tmp = path + "." + Environment.ProcessId.ToString(CultureInfo.InvariantCulture) + ".tmp";
            File.WriteAllBytes(tmp, buffer.ToArray());
            File.Move(tmp, path, true);
        }
    }
}
