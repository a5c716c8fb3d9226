// Stand-in for the Unity engine: the device that the host sets (platform, language, network, keys),
// saved preferences, and the log.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public enum RuntimePlatform
    {
        LinuxPlayer,
        Android
    }

    public enum SystemLanguage
    {
        English,
        Japanese,
        Korean
    }

    public enum NetworkReachability
    {
        NotReachable,
        ReachableViaLocalAreaNetwork
    }

    public enum KeyCode
    {
        Escape
    }

    public static class Application
    {
        public static RuntimePlatform platform { get; set; }

        public static SystemLanguage systemLanguage { get; set; }

        public static NetworkReachability internetReachability { get; set; } = NetworkReachability.ReachableViaLocalAreaNetwork;

        public static string persistentDataPath { get; set; } =
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), "EscapeGame");

        /// <summary>
        /// Set once the game has asked to quit; the host then stops.
        /// </summary>
        public static bool hasQuit { get; internal set; }

        public static void OpenURL(string url)
        {
            Console.WriteLine("url opened: " + url);
        }

        public static void Quit()
        {
            Console.WriteLine("quit");
            hasQuit = true;
        }
    }

    public static class Input
    {
        static readonly HashSet<KeyCode> pressed = new HashSet<KeyCode>();
        static readonly HashSet<KeyCode> down = new HashSet<KeyCode>();

        /// <summary>
        /// The host presses a key; GetKeyDown tells it during the next frame.
        /// </summary>
        public static void PressKey(KeyCode key)
        {
            pressed.Add(key);
        }

        public static bool GetKeyDown(KeyCode key)
        {
            return down.Contains(key);
        }

        internal static void BeginFrame()
        {
            down.UnionWith(pressed);
            pressed.Clear();
        }

        internal static void EndFrame()
        {
            down.Clear();
        }
    }

    /// <summary>
    /// Kept as key=value lines in a file under persistentDataPath, written on each change.
    /// </summary>
    public static class PlayerPrefs
    {
        static string loadedFrom;
        static Dictionary<string, int> values;

        public static void SetInt(string key, int value)
        {
            Values()[key] = value;
            Directory.CreateDirectory(Application.persistentDataPath);
            File.WriteAllLines(loadedFrom, values.Select(pair => pair.Key + "=" + pair.Value));
        }

        /// <summary>
        /// 0 for a key never set.
        /// </summary>
        public static int GetInt(string key)
        {
            return Values().TryGetValue(key, out int value) ? value : 0;
        }

        // A new start of the program reads the file again.
        internal static void Forget()
        {
            loadedFrom = null;
        }

        static Dictionary<string, int> Values()
        {
            string path = Path.Combine(Application.persistentDataPath, "PlayerPrefs.txt");
            if (path != loadedFrom)
            {
                loadedFrom = path;
                values = new Dictionary<string, int>();
                if (File.Exists(path))
                {
                    foreach (string line in File.ReadAllLines(path))
                    {
                        string[] pair = line.Split('=');
                        values[pair[0]] = int.Parse(pair[1]);
                    }
                }
            }
            return values;
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }

        public static void LogError(object message)
        {
            Console.WriteLine("error: " + message);
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class MultilineAttribute : Attribute
    {
        public MultilineAttribute(int lines)
        {
        }
    }
}
