// Stand-in for the Unity engine's PlayerPrefs: only the members the game calls, kept in memory
// for the life of the process, so the game's code runs without the engine. A key that was never
// set, or was set as another type, reads as 0, 0f or an empty string.
using System.Collections.Generic;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        private static readonly Dictionary<string, object> values = new Dictionary<string, object>();

        private static T Get<T>(string key, T missing)
        {
            object value;
            values.TryGetValue(key, out value);
            return value is T ? (T)value : missing;
        }

        public static bool HasKey(string key)
        {
            return values.ContainsKey(key);
        }

        public static int GetInt(string key)
        {
            return Get(key, 0);
        }

        public static void SetInt(string key, int value)
        {
            values[key] = value;
        }

        public static string GetString(string key)
        {
            return Get(key, "");
        }

        public static void SetString(string key, string value)
        {
            values[key] = value;
        }

        public static float GetFloat(string key)
        {
            return Get(key, 0f);
        }

        public static void SetFloat(string key, float value)
        {
            values[key] = value;
        }
    }
}
