// Stand-in for the engine's PlayerPrefs: stored values kept in the file playerprefs.json of the
// working folder, read at first use and written on Save (Application.Quit saves too).
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.Json;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        const string file = "playerprefs.json";
        static Dictionary<string, object> values;

        // Each value is kept with its type: "i:1", "f:0.5", "s:text".
        static Dictionary<string, object> Values => values ??= !File.Exists(file) ? new Dictionary<string, object>()
            : JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(file)).ToDictionary(p => p.Key, p => p.Value[0] switch
            {
                'i' => int.Parse(p.Value[2..], CultureInfo.InvariantCulture),
                'f' => (object)float.Parse(p.Value[2..], CultureInfo.InvariantCulture),
                _ => p.Value[2..],
            });

        /// <summary>
        /// Values stay only in memory until this runs; the engine also writes them itself when the
        /// application quits, while here only this call, made by Application.Quit too, does.
        /// </summary>
        public static void Save() => File.WriteAllText(file, JsonSerializer.Serialize(Values.ToDictionary(p => p.Key, p => p.Value switch
        {
            int i => "i:" + i.ToString(CultureInfo.InvariantCulture),
            float f => "f:" + f.ToString("R", CultureInfo.InvariantCulture),
            var s => "s:" + s,
        })));

        public static int GetInt(string key) => Values.TryGetValue(key, out var v) && v is int i ? i : 0;

        public static float GetFloat(string key) => Values.TryGetValue(key, out var v) && v is float f ? f : 0f;

        public static string GetString(string key) => Values.TryGetValue(key, out var v) && v is string s ? s : "";

        public static void SetInt(string key, int value) => Values[key] = value;

        public static void SetFloat(string key, float value) => Values[key] = value;

        public static void SetString(string key, string value) => Values[key] = value;

        public static bool HasKey(string key) => Values.ContainsKey(key);

        public static void DeleteAll() => Values.Clear();
    }
}
