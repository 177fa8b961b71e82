// Stand-in for the engine's player loop, driven by the host: frames on scaled time (Start before
// the first Update, Update, Invoke calls, coroutines), scene loads that complete at the end of the
// frame and run the host's set-up for that scene, and the console where each outward effect
// prints one line.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace UnityEngine
{
    public static class Host
    {
        internal static readonly List<GameObject> objects = new List<GameObject>();
        static readonly List<Coroutine> routines = new List<Coroutine>();
        static readonly List<(MonoBehaviour owner, string method, double at)> invokes = new List<(MonoBehaviour, string, double)>();
        static readonly Dictionary<string, Action> setups = new Dictionary<string, Action>();
        internal static readonly HashSet<KeyCode> keys = new HashSet<KeyCode>();
        internal static string pendingScene;
        internal static double time;
        static int frame, holding;

        /// <summary>Every line printed since the last Reset.</summary>
        public static readonly List<string> Printed = new List<string>();

        public static void Print(string line)
        {
            Console.WriteLine(line);
            Printed.Add(line);
        }

        /// <summary>Clears all engine state, saved prefs, ad and car kit state included.</summary>
        public static void Reset()
        {
            objects.Clear(); routines.Clear(); invokes.Clear(); setups.Clear(); keys.Clear(); Printed.Clear();
            pendingScene = null;
            time = frame = holding = 0;
            Time.timeScale = 1;
            Time.deltaTime = 0;
            AudioListener.volume = 1;
            Application.targetFrameRate = -1;
            Application.loadedLevelName = "";
            PlayerPrefs.DeleteAll();
            RCC_Settings.instance = new RCC_Settings();
            admob.Admob.Reset();
            Advertisements.Advertisement.Reset();
            Heyzap.HeyzapAds.Reset();
            StartApp.StartAppWrapper.Reset();
            AppLovin.Reset();
        }

        /// <summary>The set-up that makes a scene's objects when that scene loads.</summary>
        public static void Register(string scene, Action setup) => setups[scene] = setup;

        /// <summary>Makes objects as a scene load does: Awake and OnEnable run once all are made and wired.</summary>
        public static void Build(Action setup)
        {
            holding++;
            try { setup(); }
            finally { holding--; }
            if (holding > 0) return;
            foreach (var m in Scripts()) if (!m.awake && m.gameObject.activeInHierarchy) Wake(m);
        }

        /// <summary>The key counts as pressed during the next frame.</summary>
        public static void Press(KeyCode key) => keys.Add(key);

        public static void Run(float seconds, float frameLength = 1f / 60)
        {
            for (int i = (int)Math.Round(seconds / frameLength); i > 0; i--) Step(frameLength);
        }

        /// <summary>One frame of the given real length.</summary>
        public static void Step(float seconds = 1f / 60)
        {
            frame++;
            Time.deltaTime = seconds * Time.timeScale;
            time += Time.deltaTime;
            foreach (var m in Scripts()) if (!m.started && m.isActiveAndEnabled) { m.started = true; Call(m, "Start"); }
            foreach (var m in Scripts()) if (m.started && m.isActiveAndEnabled) Call(m, "Update");
            foreach (var i in invokes.ToArray()) if (i.at <= time + 1e-5 && invokes.Remove(i)) Call(i.owner, i.method);
            foreach (var c in routines.ToArray()) if (c.frame < frame && c.at <= time + 1e-5 && routines.Contains(c)) Advance(c);
            keys.Clear();
            if (pendingScene != null) LoadPending();
        }

        static void LoadPending()
        {
            string scene = pendingScene;
            pendingScene = null;
            foreach (var m in Scripts()) if (m.awake && m.isActiveAndEnabled) Call(m, "OnDisable");
            foreach (var g in objects) g.destroyed = true;
            objects.Clear(); routines.Clear(); invokes.Clear();
            Application.loadedLevelName = scene;
            Print("scene loaded: " + scene);
            if (setups.TryGetValue(scene, out var setup)) Build(setup);
        }

        static MonoBehaviour[] Scripts() => objects.SelectMany(g => g.components.OfType<MonoBehaviour>()).ToArray();

        internal static void Call(object target, string method, object arg = null)
        {
            var m = target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (m == null) return;
            try { m.Invoke(target, m.GetParameters().Length == 0 ? null : new[] { arg }); }
            catch (TargetInvocationException e) { ExceptionDispatchInfo.Capture(e.InnerException).Throw(); }
        }

        internal static void Wake(MonoBehaviour m)
        {
            if (holding > 0) return;
            if (!m.awake) { m.awake = true; Call(m, "Awake"); }
            if (m.enabled && m.gameObject.activeInHierarchy) Call(m, "OnEnable");
        }

        /// <summary>Runs when an object becomes active or inactive in the hierarchy; going inactive stops its coroutines.</summary>
        internal static void Activate(GameObject go, bool on)
        {
            if (holding > 0) return;
            foreach (var m in go.components.OfType<MonoBehaviour>().ToArray())
            {
                if (on) Wake(m);
                else
                {
                    if (m.awake && m.enabled) Call(m, "OnDisable");
                    routines.RemoveAll(r => r.owner == m);
                }
            }
            foreach (Transform child in go.transform) if (child.gameObject.active) Activate(child.gameObject, on);
        }

        internal static void Destroy(GameObject go)
        {
            if (go.destroyed) return;
            if (go.activeInHierarchy) Activate(go, false);
            go.destroyed = true;
            foreach (Transform child in go.transform) Destroy(child.gameObject);
            go.transform.SetParent(null);
            objects.Remove(go);
            invokes.RemoveAll(i => i.owner.gameObject == go);
        }

        internal static Coroutine StartRoutine(MonoBehaviour owner, IEnumerator routine)
        {
            if (!owner.gameObject.activeInHierarchy)
            {
                Print($"Coroutine couldn't be started because the game object '{owner.name}' is inactive!");
                return null;
            }
            var c = new Coroutine { owner = owner, routine = routine };
            routines.Add(c);
            Advance(c);
            return c;
        }

        /// <summary>Resumes on a later frame: after null or a zero wait on the next one, else once the scaled seconds have passed.</summary>
        static void Advance(Coroutine c)
        {
            if (!c.routine.MoveNext()) { routines.Remove(c); return; }
            c.frame = frame;
            c.at = time + (c.routine.Current is WaitForSeconds w ? w.seconds : 0);
        }

        internal static void Schedule(MonoBehaviour owner, string method, float seconds) => invokes.Add((owner, method, time + seconds));
    }
}
