// Stand-in for Unity's services and plain components (not Unity itself): Time, Input, Camera, Random,
// Application, PlayerPrefs (kept in a plain file), Resources (placeholder PNGs in the output folder),
// Debug, Sprite, audio, particles, sprite renderers, colliders and rigid bodies. What a player would
// see or hear is written to the trace.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public static class Time
    {
        public static float deltaTime { get; internal set; }
    }

    public static class Input
    {
        /// <summary>Set by the host from the player's pointer.</summary>
        public static Vector3 mousePosition { get; set; }
    }

    public sealed class Camera
    {
        public static Camera main { get; } = new Camera();

        /// <summary>Screen and world coincide on this stand-in.</summary>
        public Vector3 ScreenToWorldPoint(Vector3 position) => position;
    }

    public static class Random
    {
        public static System.Random Source = new System.Random();

        public static int Range(int min, int max) => Source.Next(min, max);
    }

    public enum RuntimePlatform { Android, IPhonePlayer }

    public static class Application
    {
        public static RuntimePlatform platform => RuntimePlatform.Android;

        public static void LoadLevel(string name) => Engine.RequestLoad(name);

        public static void OpenURL(string url) => Engine.Write($"open URL {url}");
    }

    /// <summary>Settings kept in a plain file ("key=value" lines), so they last between runs.</summary>
    public static class PlayerPrefs
    {
        static string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "CancerSurgery", "PlayerPrefs.txt");
        static Dictionary<string, int> values;

        public static string FilePath
        {
            get => path;
            set { path = value; values = null; }
        }

        static Dictionary<string, int> Values => values ??= File.Exists(path)
            ? File.ReadAllLines(path).Select(l => l.Split('=', 2)).Where(p => p.Length == 2)
                .ToDictionary(p => p[0], p => int.Parse(p[1], CultureInfo.InvariantCulture))
            : new Dictionary<string, int>();

        public static int GetInt(string key) => Values.TryGetValue(key, out var v) ? v : 0;

        public static void SetInt(string key, int value)
        {
            Values[key] = value;
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(path)));
            File.WriteAllLines(path, Values.Select(p => $"{p.Key}={p.Value}"));
            Engine.Write($"PlayerPrefs {key} = {value}");
        }
    }

    public class Sprite : Object { }

    public static class Resources
    {
        /// <summary>A sprite named after the path when Resources/PATH.png is in the output folder, else null.</summary>
        public static T Load<T>(string path) where T : Sprite, new() =>
            File.Exists(Path.Combine(AppContext.BaseDirectory, "Resources", path + ".png")) ? new T { name = path } : null;
    }

    public static class Debug
    {
        public static void Log(object message) => Engine.Log.WriteLine(message);
    }

    public class AudioClip : Object { }

    public sealed class AudioSource : Behaviour
    {
        public bool isPlaying { get; private set; }

        public void Play() { isPlaying = true; Engine.Write($"{name} plays"); }

        public void Pause() { isPlaying = false; Engine.Write($"{name} paused"); }

        public void Stop() { isPlaying = false; Engine.Write($"{name} stopped"); }

        public void PlayOneShot(AudioClip clip) => Engine.Write($"sound {(clip ? clip.name : "none")}");
    }

    public sealed class ParticleSystem : Component
    {
        public void Play() => Engine.Write($"{name} particles play");

        public void Stop() => Engine.Write($"{name} particles stop");
    }

    public sealed class SpriteRenderer : Behaviour
    {
        public Sprite sprite { get; set; }
        public int sortingOrder { get; set; }

        internal override void OnEnabledChanged() => Engine.Write($"{name} {(enabled ? "shown" : "hidden")}");
    }

    public abstract class Collider2D : Behaviour { }

    public sealed class BoxCollider2D : Collider2D { }

    public sealed class Rigidbody2D : Component
    {
        public float gravityScale { get; set; } = 1f;
    }
}
