// Stand-in for the engine's frame loop, game time, key input and coroutines (UnityEngine: Time,
// Input, KeyCode, WaitForSeconds). Engine is no engine API: it is the small driver that the
// example and the tests call to play frames, as the engine's player would.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Time
    {
        public static float time { get; internal set; }
        public static float deltaTime { get; internal set; }
        public static float timeScale = 1f;
    }

    public enum KeyCode { Escape }

    public static class Input
    {
        internal static readonly HashSet<KeyCode> released = new HashSet<KeyCode>();

        public static bool GetKeyUp(KeyCode key) => released.Contains(key);
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public static class Engine
    {
        class Routine
        {
            public IEnumerator body;
            public int frame;
            public float until;
            public WWW www;
        }

        static readonly List<Routine> routines = new List<Routine>();
        static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
        static int frame;

        /// <summary>Set by Application.Quit: the host ends.</summary>
        public static bool quit;

        /// <summary>Unloads the scene and starts game time again, as loading the first scene does.</summary>
        public static void Reset()
        {
            foreach (var c in Running().Where(c => c.awake).ToList())
                Call(c, "OnDisable");
            GameObject.scene.Clear();
            routines.Clear();
            Input.released.Clear();
            Time.time = 0;
            Time.timeScale = 1f;
            quit = false;
        }

        /// <summary>An object that is not in the scene, as a prefab: it neither updates nor is found.</summary>
        public static GameObject Prefab(string name)
        {
            var prefab = new GameObject(name) { live = false };
            GameObject.scene.Remove(prefab);
            return prefab;
        }

        /// <summary>A key released, seen by Input.GetKeyUp in the next frame.</summary>
        public static void KeyUp(KeyCode key) => Input.released.Add(key);

        /// <summary>Plays frames of at most 0.1 s until that much game time has passed; at least one.</summary>
        public static void Step(float seconds)
        {
            int frames = Math.Max(1, (int)Math.Ceiling(seconds * 10 - 1e-3));
            for (int i = 0; i < frames; i++)
                Frame(seconds / frames);
        }

        static void Frame(float dt)
        {
            frame++;
            Time.deltaTime = dt * Time.timeScale;
            Time.time += Time.deltaTime;
            var running = Running().ToList();
            var fresh = running.Where(c => !c.awake).ToList();
            foreach (var c in fresh)
            {
                c.awake = true;
                Call(c, "Awake");
                Call(c, "OnEnable");
            }
            foreach (var c in fresh)
                Call(c, "Start");
            foreach (var c in running.Where(Live))
                Call(c, "Update");
            foreach (var c in running.Where(Live))
                Call(c, "LateUpdate");
            foreach (var r in routines.Where(r => r.frame < frame && Time.time >= r.until && (r.www == null || r.www.isDone)).ToList())
            {
                routines.Remove(r);
                Run(r.body);
            }
            Input.released.Clear();
        }

        // The components of the scene's active objects.
        static IEnumerable<Component> Running() => GameObject.scene.Where(o => o.activeSelf).SelectMany(o => o.components);

        static bool Live(Component c) => c.gameObject.live && c.gameObject.activeSelf;

        /// <summary>Runs a coroutine up to its next yield and keeps it until what it waits for is done.</summary>
        internal static void Run(IEnumerator body)
        {
            try
            {
                if (!body.MoveNext()) return;
            }
            catch (Exception e)
            {
                Log(e);
                return;
            }
            routines.Add(new Routine
            {
                body = body,
                frame = frame,
                until = body.Current is WaitForSeconds w ? Time.time + w.seconds : 0,
                www = body.Current as WWW,
            });
        }

        /// <summary>
        /// Calls a component's method of that name, public or private, with the value when it takes
        /// one; an exception is logged, as the engine does. False when it has no such method.
        /// </summary>
        internal static bool Call(Component c, string name, object value = null)
        {
            var key = (c.GetType(), name);
            if (!methods.TryGetValue(key, out var method))
                methods[key] = method = c.GetType()
                    .GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)
                    .FirstOrDefault(m => m.Name == name && m.GetParameters().Length <= 1);
            if (method == null) return false;
            try
            {
                var parameters = method.GetParameters();
                object[] args = null;
                if (parameters.Length == 1)
                {
                    var type = parameters[0].ParameterType;
                    args = new[] { value == null || type.IsInstanceOfType(value) ? value : Convert.ChangeType(value, type) };
                }
                if (method.Invoke(c, args) is IEnumerator routine)
                    Run(routine);
            }
            catch (TargetInvocationException e)
            {
                Log(e.InnerException);
            }
            catch (Exception e)
            {
                Log(e);
            }
            return true;
        }

        static void Log(Exception e) => Debug.Log($"{e.GetType().Name}: {e.Message}");
    }
}
