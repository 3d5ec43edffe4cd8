// Stand-in for the engine's PlayerPrefs: the values are kept in memory (no file); a key read as
// another type than it was stored gives the default.
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed partial class PlayerPrefs
    {
        private static readonly Dictionary<string, object> values = new Dictionary<string, object>();

        private static T Get<T>(string key, T defaultValue)
        {
            return key != null && values.TryGetValue(key, out var value) && value is T t ? t : defaultValue;
        }

        public static void SetInt(string key, int value)
        {
            values[key] = value;
        }

        public static int GetInt(string key, int defaultValue)
        {
            return Get(key, defaultValue);
        }

        public static int GetInt(string key)
        {
            return Get(key, 0);
        }

        public static void SetFloat(string key, float value)
        {
            values[key] = value;
        }

        public static float GetFloat(string key, float defaultValue)
        {
            return Get(key, defaultValue);
        }

        public static float GetFloat(string key)
        {
            return Get(key, 0f);
        }

        public static void SetString(string key, string value)
        {
            values[key] = value;
        }

        public static string GetString(string key, string defaultValue)
        {
            return Get(key, defaultValue);
        }

        public static string GetString(string key)
        {
            return Get(key, "");
        }

        public static bool HasKey(string key)
        {
            return key != null && values.ContainsKey(key);
        }

        public static void DeleteKey(string key)
        {
            if (key != null)
                values.Remove(key);
        }

        public static void DeleteAll()
        {
            values.Clear();
        }

        /// <summary>
        /// Writes nothing, so values are lost when the process ends; Unity writes them to
        /// persistent storage.
        /// </summary>
        public static void Save()
        {
        }
    }
}
