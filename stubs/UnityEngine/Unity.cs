// Stand-in for the UnityEngine types that src/ names: warnings go to standard error, PlayerPrefs live in
// memory, and Application.dataPath is "Assets" under the working directory.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public static class Debug
    {
        public static void LogWarning(object message) => Console.Error.WriteLine(message);
    }

    public static class PlayerPrefs
    {
        private static readonly Dictionary<string, string> values = new();

        public static string GetString(string key, string defaultValue) => values.TryGetValue(key, out var value) ? value : defaultValue;

        public static void SetString(string key, string value) => values[key] = value;

        public static void DeleteKey(string key) => values.Remove(key);
    }

    public static class Application
    {
        public static string dataPath => Path.Combine(Directory.GetCurrentDirectory(), "Assets");
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class TooltipAttribute : Attribute
    {
        public TooltipAttribute(string tooltip) => this.tooltip = tooltip;

        public readonly string tooltip;
    }
}
