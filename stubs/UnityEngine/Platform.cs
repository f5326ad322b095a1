// Stand-in for the Unity engine: the device (Android), the log, time, touch input, PlayerPrefs and Resources.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public enum RuntimePlatform
    {
        Android
    }

    public static class Application
    {
        /// <summary>
        /// Raised by Quit; the host ends the program.
        /// </summary>
        public static event Action quitting;

        public static RuntimePlatform platform
        {
            get { return RuntimePlatform.Android; }
        }

        public static void OpenURL(string url)
        {
            Console.WriteLine("[url] " + url);
        }

        public static void Quit()
        {
            if (quitting != null)
            {
                quitting();
            }
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine("[log] " + message);
        }
    }

    public static class Time
    {
        internal static int frame;
        internal static int levelFrame;

        public static float deltaTime
        {
            get { return 1f / 60; }
        }

        public static float timeSinceLevelLoad
        {
            get { return (frame - levelFrame) * deltaTime; }
        }
    }

    public static class Input
    {
        internal static bool tap;

        /// <summary>
        /// True for the left button, or a touch, in the frame of a tap.
        /// </summary>
        public static bool GetMouseButtonDown(int button)
        {
            return button == 0 && tap;
        }
    }

    /// <summary>
    /// Kept in a plain text file beside the program, one "key=value" a line: Save writes it and the
    /// next run reads it.
    /// </summary>
    public static class PlayerPrefs
    {
        static readonly string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PlayerPrefs.txt");
        static Dictionary<string, string> prefs;

        static Dictionary<string, string> Prefs
        {
            get
            {
                if (prefs == null)
                {
                    prefs = new Dictionary<string, string>();
                    foreach (string line in File.Exists(file) ? File.ReadAllLines(file) : new string[0])
                    {
                        int split = line.IndexOf('=');
                        prefs[line.Substring(0, split)] = line.Substring(split + 1);
                    }
                }
                return prefs;
            }
        }

        internal static void Reload()
        {
            prefs = null;
        }

        public static void SetString(string key, string value)
        {
            Prefs[key] = value;
        }

        public static string GetString(string key, string defaultValue)
        {
            string value;
            return Prefs.TryGetValue(key, out value) ? value : defaultValue;
        }

        public static void SetInt(string key, int value)
        {
            Prefs[key] = value.ToString();
        }

        public static int GetInt(string key, int defaultValue)
        {
            int value;
            return int.TryParse(GetString(key, null), out value) ? value : defaultValue;
        }

        public static bool HasKey(string key)
        {
            return Prefs.ContainsKey(key);
        }

        public static void Save()
        {
            File.WriteAllLines(file, Prefs.Select(p => p.Key + "=" + p.Value));
        }

        public static void DeleteAll()
        {
            Prefs.Clear();
            Save();
        }
    }

    /// <summary>
    /// Sprites are blank placeholder PNGs under Resources/ beside the program.
    /// </summary>
    public static class Resources
    {
        public static T Load<T>(string path) where T : Object
        {
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Resources", path + ".png");
            if (typeof(T) != typeof(Sprite) || !File.Exists(file))
            {
                return null;
            }
            return (T)(Object)new Sprite { name = Path.GetFileName(path) };
        }
    }
}
