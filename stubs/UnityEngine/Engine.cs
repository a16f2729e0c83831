// Stand-in for Unity's engine utilities (Mathf, Random, Debug, Time, Input, Application, PlayerPrefs,
// Color, vectors, art and sound parts); not Unity itself. Nothing is drawn or played aloud.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public static class Mathf
    {
        public static float Round(float f) { return (float)Math.Round(f); }

        public static int RoundToInt(float f) { return (int)Math.Round(f); }

        public static int FloorToInt(float f) { return (int)Math.Floor(f); }

        public static float Pow(float f, float p) { return (float)Math.Pow(f, p); }
    }

    public static class Random
    {
        static System.Random generator = new System.Random();

        public static void InitState(int seed) { generator = new System.Random(seed); }

        /// <summary>An int from min up to, not including, max (min when max is not above it).</summary>
        public static int Range(int min, int max) { return max <= min ? min : generator.Next(min, max); }

        /// <summary>A float from min to max, both included.</summary>
        public static float Range(float min, float max) { return min + (float)generator.NextDouble() * (max - min); }
    }

    public static class Debug
    {
        public static void Log(object message) { Console.WriteLine(message); }

        public static void LogError(object message) { Console.WriteLine("Error: " + message); }

        public static void LogException(Exception exception) { Console.WriteLine("Exception: " + exception); }
    }

    public static class Time
    {
        public static float timeScale = 1f;

    }

    public static class Input
    {
        /// <summary>
        /// Never updated in this stub, so it stays at whatever a test assigns; Unity sets it from
        /// the real mouse each frame.
        /// </summary>
        public static Vector3 mousePosition;
    }

    public enum RuntimePlatform { OSXPlayer = 1, IPhonePlayer = 8, Android = 11 }

    public static class Application
    {
        /// <summary>The desktop player that the scripts handle.</summary>
        public static RuntimePlatform platform { get { return RuntimePlatform.OSXPlayer; } }

        /// <summary>The save folder; the host sets it.</summary>
        public static string persistentDataPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".idlezoo");

        /// <summary>
        /// Setting this changes nothing here, as frames come only from Host.Step; in Unity it caps
        /// the frame rate.
        /// </summary>
        public static int targetFrameRate = -1;

        public static void OpenURL(string url) { Console.WriteLine("Open URL: " + url); }
    }

    /// <summary>Preferences kept as key=value lines in a file under persistentDataPath.</summary>
    public static class PlayerPrefs
    {
        static string FilePath { get { return Path.Combine(Application.persistentDataPath, "PlayerPrefs.txt"); } }

        static Dictionary<string, string> Read()
        {
            var prefs = new Dictionary<string, string>();
            if (File.Exists(FilePath))
            {
                foreach (var line in File.ReadAllLines(FilePath))
                {
                    int split = line.IndexOf('=');
                    if (split > 0)
                    {
                        prefs[line.Substring(0, split)] = line.Substring(split + 1);
                    }
                }
            }
            return prefs;
        }

        /// <summary>
        /// Each call reads and rewrites the whole file at once, unlike Unity, which keeps the
        /// values in memory until PlayerPrefs.Save or quit.
        /// </summary>
        public static void SetString(string key, string value)
        {
            var prefs = Read();
            prefs[key] = value;
            Directory.CreateDirectory(Application.persistentDataPath);
            var lines = new List<string>();
            foreach (var pair in prefs)
            {
                lines.Add(pair.Key + "=" + pair.Value);
            }
            File.WriteAllLines(FilePath, lines);
        }

        public static string GetString(string key)
        {
            string value;
            return Read().TryGetValue(key, out value) ? value : string.Empty;
        }
    }

    public struct Color
    {
        public float r, g, b, a;

        public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }

        public Color(float r, float g, float b) : this(r, g, b, 1f) { }

    }

    public struct Vector2
    {
        public float x, y;

        public Vector2(float x, float y) { this.x = x; this.y = y; }

        public static implicit operator Vector3(Vector2 v) { return new Vector3(v.x, v.y, 0f); }
    }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
    }

    /// <summary>A blank picture: art is not rebuilt.</summary>
    public class Sprite : Object { }

    /// <summary>A blank sound: nothing is played aloud.</summary>
    public class AudioClip : Object { }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public bool mute;

        public bool isPlaying { get; private set; }

        /// <summary>
        /// Only marks the source as playing, and it never turns back off; in Unity, isPlaying goes
        /// false when the clip ends.
        /// </summary>
        public void Play() { isPlaying = true; }
    }

    public class Animator : Behaviour
    {
        readonly Dictionary<string, bool> bools = new Dictionary<string, bool>();

        public void SetBool(string name, bool value) { bools[name] = value; }

    }
}
