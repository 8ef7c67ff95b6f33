// Stand-in for the Unity engine's runtime (not Unity itself): simulated time in fixed frames, the
// object registry of the loaded scene, coroutines, Invoke, deferred Destroy, scene loading and the
// one-line trace of what a player would see or hear. Only the host (the player and the tests) calls
// this class; the game's scripts reach it through the UnityEngine API beside it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        public const double FrameTime = 1.0 / 60.0;
        public static double Now { get; private set; }
        static long frames;
        public static TextWriter Trace = Console.Out;
        public static TextWriter Log = Console.Error;
        public static int ErrorCount { get; private set; }
        /// <summary>Tells whether the host knows a scene; LoadLevel refuses other names.</summary>
        public static Func<string, bool> SceneExists = _ => false;
        /// <summary>Builds a scene once the old one is gone.</summary>
        public static Action<string> SetupScene = _ => { };
        public static string LoadedScene { get; private set; } = "";

        internal static readonly List<GameObject> Objects = new();
        internal static readonly HashSet<string> NamesHeld = new();
        internal static GameObject Canvas;
        static readonly List<Routine> routines = new();
        static readonly List<Invocation> invokes = new();
        static readonly List<(Object target, double at)> destroys = new();
        static string pendingScene;

        public static void Reset()
        {
            foreach (var o in Objects) o.destroyed = true;
            Objects.Clear(); NamesHeld.Clear(); routines.Clear(); invokes.Clear(); destroys.Clear();
            Canvas = null; pendingScene = null; LoadedScene = "";
            Now = 0; frames = 0; ErrorCount = 0;
            Input.mousePosition = Vector3.zero;
        }

        /// <summary>While set, the trace is quiet (a scene's start state is not news).</summary>
        public static bool Muted;

        public static void Write(string line)
        {
            if (!Muted) Trace.WriteLine($"{Now,7:0.00}  {line}");
        }

        public static void Error(string line) { ErrorCount++; Write("error: " + line); }

        /// <summary>The root that blank objects of a scene hang under.</summary>
        internal static Transform Root
        {
            get
            {
                if (!Canvas) Canvas = new GameObject("Canvas");
                return Canvas.transform;
            }
        }

        /// <summary>Loads a scene now, as at the end of a frame.</summary>
        public static void LoadScene(string name)
        {
            foreach (var o in Objects.ToList())
                if (o.transform.parent == null && !o.keepOnLoad) Kill(o);
            Canvas = null;
            NamesHeld.Clear();
            foreach (var o in Objects) NamesHeld.Add(o.name);
            LoadedScene = name;
            Write($"scene {name} loaded");
            SetupScene(name);
        }

        internal static void RequestLoad(string name)
        {
            if (!SceneExists(name))
                Error($"scene {name} is not in the build");
            else
                pendingScene = name;
        }

        /// <summary>Runs whole frames until the given simulated seconds have passed.</summary>
        public static void Run(double seconds)
        {
            var end = Now + seconds - FrameTime / 2;
            while (Now < end) Step();
        }

        public static void Step()
        {
            frames++;
            Now = frames * FrameTime;
            Time.deltaTime = (float)FrameTime;
            StartPending();
            foreach (var b in Behaviours().ToList())
                if (b.started && b.isActiveAndEnabled && !b.destroyed) Call(b, "Update");
            foreach (var inv in invokes.ToList())
            {
                if (!invokes.Contains(inv) || inv.at > Now + 1e-9 || !inv.owner.gameObject.activeInHierarchy) continue;
                if (inv.rate < 0) invokes.Remove(inv); else inv.at += inv.rate;
                Call(inv.owner, inv.method);
            }
            foreach (var r in routines.ToList())
                if (routines.Contains(r) && r.resumeAt <= Now + 1e-9 && r.owner.gameObject.activeInHierarchy)
                    Advance(r);
            EndOfFrame();
        }

        /// <summary>Runs Start on every script that has not started yet, as before a frame's input and Update.</summary>
        public static void StartPending()
        {
            foreach (var b in Behaviours().ToList())
                if (!b.started && b.isActiveAndEnabled) { b.started = true; Call(b, "Start"); }
        }

        /// <summary>The live object of that name, active or not; null if there is none. Fills in nothing.</summary>
        public static GameObject Existing(string name) => Objects.FirstOrDefault(o => o.name == name);

        static void EndOfFrame()
        {
            foreach (var d in destroys.ToList())
                if (d.at <= Now + 1e-9) { destroys.Remove(d); Kill(d.target); }
            if (pendingScene != null)
            {
                var name = pendingScene;
                pendingScene = null;
                LoadScene(name);
            }
        }

        /// <summary>Tells the quitting application's scripts, as Unity does on exit.</summary>
        public static void Quit()
        {
            foreach (var b in Behaviours().ToList()) Call(b, "OnApplicationQuit");
        }

        internal static IEnumerable<MonoBehaviour> Behaviours() =>
            Objects.SelectMany(o => o.components).OfType<MonoBehaviour>();

        internal static void Destroy(Object target, double delay)
        {
            if (target is null || target.destroyed) return;
            destroys.Add((target, Now + delay));
        }

        internal static void Kill(Object target)
        {
            if (target is null || target.destroyed) return;
            target.destroyed = true;
            if (target is GameObject go)
            {
                foreach (var child in go.transform.children.ToList()) Kill(child.gameObject);
                foreach (var c in go.components) { c.destroyed = true; Forget(c); }
                go.transform.parent?.children.Remove(go.transform);
                Objects.Remove(go);
            }
            else if (target is Component c)
            {
                c.gameObject.components.Remove(c);
                Forget(c);
            }
        }

        static void Forget(Component c)
        {
            routines.RemoveAll(r => r.owner == c);
            invokes.RemoveAll(i => i.owner == c);
        }

        // ---- script calls: exceptions are logged and the frame goes on, as in Unity ----

        internal static MethodInfo Method(Type type, string name, int args)
        {
            for (var t = type; t != null && t != typeof(object); t = t.BaseType)
            {
                var m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                    .FirstOrDefault(x => x.Name == name && x.GetParameters().Length == args);
                if (m != null) return m;
            }
            return null;
        }

        /// <summary>Calls a script method by name, if the script has it; a returned IEnumerator starts as a coroutine.</summary>
        internal static bool Call(MonoBehaviour b, string name, params object[] args)
        {
            var m = Method(b.GetType(), name, args.Length);
            if (m == null) return false;
            Invoke(b, m, args);
            return true;
        }

        public static object Invoke(MonoBehaviour b, MethodInfo m, object[] args)
        {
            try
            {
                var result = m.Invoke(b, args);
                if (result is IEnumerator e) b.StartCoroutine(e);
                return result;
            }
            catch (TargetInvocationException ex)
            {
                Error($"{ex.InnerException?.GetType().Name} in {b.GetType().Name}.{m.Name}: {ex.InnerException?.Message}");
                return null;
            }
        }

        // ---- coroutines ----

        sealed class Routine
        {
            public MonoBehaviour owner;
            public IEnumerator body;
            public double resumeAt;
        }

        internal static Coroutine Start(MonoBehaviour owner, IEnumerator body)
        {
            if (!owner.gameObject.activeInHierarchy)
            {
                Error($"coroutine of {owner.GetType().Name} not started: '{owner.name}' is inactive");
                return null;
            }
            var r = new Routine { owner = owner, body = body };
            routines.Add(r);
            Advance(r);
            return new Coroutine();
        }

        internal static void StopRoutines(MonoBehaviour owner) => routines.RemoveAll(r => r.owner == owner);

        static void Advance(Routine r)
        {
            bool more;
            try { more = r.body.MoveNext(); }
            catch (Exception ex)
            {
                routines.Remove(r);
                Error($"{ex.GetType().Name} in {r.owner.GetType().Name} coroutine: {ex.Message}");
                return;
            }
            if (!more) { routines.Remove(r); return; }
            r.resumeAt = r.body.Current is WaitForSeconds w ? Now + w.seconds : Now + FrameTime / 2;
        }

        // ---- Invoke ----

        sealed class Invocation
        {
            public MonoBehaviour owner;
            public string method;
            public double at, rate;
        }

        internal static void Schedule(MonoBehaviour owner, string method, float delay, float rate)
        {
            if (Method(owner.GetType(), method, 0) == null)
            {
                Error($"Invoke: {owner.GetType().Name} has no method {method}");
                return;
            }
            invokes.Add(new Invocation { owner = owner, method = method, at = Now + Math.Max(delay, 0.0001), rate = rate });
        }

        internal static void Cancel(MonoBehaviour owner, string method) =>
            invokes.RemoveAll(i => i.owner == owner && i.method == method);
    }
}
