// Stand-in for the Unity engine: Application, Screen, PlayerPrefs, QualitySettings, Handheld,
// SystemInfo and Debug. What a phone would do outside the app (quit, open a URL, vibrate) is
// recorded for the host; PlayerPrefs live in a file under persistentDataPath.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public static class Application
    {
        public static string persistentDataPath { get; private set; }

        // host side
        public static readonly List<string> OpenedUrls = new List<string>();

        internal static void Reset(string dataPath)
        {
            Directory.CreateDirectory(dataPath);
            persistentDataPath = dataPath;
            OpenedUrls.Clear();
            Handheld.Vibrations = 0;
            PlayerPrefs.Load();
        }

        // no renderer here: the picture is a blank PNG of the screen's size
        public static void CaptureScreenshot(string filename)
        {
            using var file = File.Create(Path.Combine(persistentDataPath, filename));
            new StbImageWriteSharp.ImageWriter().WritePng(new byte[Screen.width * Screen.height * 3], Screen.width, Screen.height, StbImageWriteSharp.ColorComponents.RedGreenBlue, file);
        }

        public static void OpenURL(string url) => OpenedUrls.Add(url);

        public static void Quit()
        {
            Player.Unload();
            Player.Quit = true;
        }
    }

    public static class Screen
    {
        // set by the host
        public static int width { get; set; } = 1000;
        public static int height { get; set; } = 600;
        public static bool autorotateToPortrait { get; set; } = true;
        public static bool autorotateToPortraitUpsideDown { get; set; } = true;
    }

    public static class QualitySettings
    {
        public static int vSyncCount { get; set; } = 1;
    }

    public static class Handheld
    {
        // host side
        public static int Vibrations { get; internal set; }

        public static void Vibrate() => Vibrations++;
    }

    public static class SystemInfo
    {
        public static string deviceUniqueIdentifier
        {
            get
            {
                var id = File.Exists("/etc/machine-id") ? File.ReadAllText("/etc/machine-id").Trim() : Environment.MachineName;
                return Convert.ToHexString(System.Security.Cryptography.SHA1.HashData(System.Text.Encoding.UTF8.GetBytes(id))).ToLowerInvariant();
            }
        }

        public static string deviceModel => Environment.MachineName + " " + System.Runtime.InteropServices.RuntimeInformation.OSArchitecture;

        public static string operatingSystem => System.Runtime.InteropServices.RuntimeInformation.OSDescription;
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }

    public static class PlayerPrefs
    {
        static readonly Dictionary<string, string> values = new Dictionary<string, string>();

        static string FilePath => Path.Combine(Application.persistentDataPath, "playerprefs.txt");

        internal static void Load()
        {
            values.Clear();
            if (File.Exists(FilePath))
                foreach (var line in File.ReadAllLines(FilePath))
                {
                    int eq = line.IndexOf('=');
                    values[line[..eq]] = line[(eq + 1)..];
                }
        }

        public static int GetInt(string key) => GetInt(key, 0);

        public static int GetInt(string key, int defaultValue) =>
            values.TryGetValue(key, out var v) && int.TryParse(v, out int i) ? i : defaultValue;

        public static void SetInt(string key, int value) => SetString(key, value.ToString());

        public static void SetString(string key, string value)
        {
            if (values.TryGetValue(key, out var old) && old == value)
                return;
            values[key] = value;
            Save();
        }

        public static void Save() =>
            File.WriteAllLines(FilePath, values.Select(kv => kv.Key + "=" + kv.Value.Replace("\n", " ")));
    }
}
