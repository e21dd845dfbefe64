// Stand-in for the Unity engine's PlayerPrefs: values are kept in a plain text file, key=value one a
// line, in the working directory, written at the end of each frame that changed them and when the
// program ends, so that the next launch reads what the last one saved.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        const string file = "playerprefs.txt";
        static Dictionary<string, string> values;
        static bool changed;

        static PlayerPrefs() => AppDomain.CurrentDomain.ProcessExit += (sender, e) => Save();

        static Dictionary<string, string> Values()
        {
            if (values == null)
            {
                values = new Dictionary<string, string>();
                if (File.Exists(file))
                    foreach (var line in File.ReadAllLines(file).Where(l => l.Contains('=')))
                        values[line.Substring(0, line.IndexOf('='))] = line.Substring(line.IndexOf('=') + 1);
            }
            return values;
        }

        static void Set(string key, string value)
        {
            Values()[key] = value;
            changed = true;
        }

        public static void Save()
        {
            if (changed)
                File.WriteAllLines(file, values.Select(p => p.Key + "=" + p.Value));
            changed = false;
        }

        public static int GetInt(string key, int defaultValue = 0) =>
            Values().TryGetValue(key, out var v) && int.TryParse(v, out var i) ? i : defaultValue;

        public static float GetFloat(string key, float defaultValue = 0f) =>
            Values().TryGetValue(key, out var v) && float.TryParse(v, NumberStyles.Float, CultureInfo.InvariantCulture, out var f) ? f : defaultValue;

        public static void SetInt(string key, int value) => Set(key, value.ToString(CultureInfo.InvariantCulture));

        public static void SetFloat(string key, float value) => Set(key, value.ToString(CultureInfo.InvariantCulture));

        public static void DeleteAll()
        {
            values = new Dictionary<string, string>();
            changed = false;
            File.Delete(file);
        }
    }
}
