// Stand-in for the Unity engine, which these machines lack: string preferences kept in memory.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// Keeps string preferences for the life of the process.
    /// </summary>
    public static class PlayerPrefs
    {
        private static Dictionary<String, String> strings_ = new Dictionary<String, String>();

        public static String GetString(String key, String defaultValue)
        {
            String value;
            return strings_.TryGetValue(key, out value) ? value : defaultValue;
        }

        public static void SetString(String key, String value)
        {
            strings_[key] = value;
        }
    }
}
