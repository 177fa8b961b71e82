// Stand-in for the engine's services: Time, AudioListener, PlayerPrefs (kept in memory),
// Application, SceneManager, Debug, Input and Random.
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Time
    {
        public static float timeScale = 1;
        /// <summary>The frame's length times timeScale.</summary>
        public static float deltaTime { get; internal set; }
        /// <summary>Scaled seconds since the start.</summary>
        public static float time => (float)Host.time;
    }

    public static class AudioListener
    {
        public static float volume = 1;
    }

    public static class PlayerPrefs
    {
        /// <summary>
        /// Kept in memory only, so values vanish when the process ends; Unity's PlayerPrefs persist
        /// between runs.
        /// </summary>
        static readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public static int GetInt(string key) => values.TryGetValue(key, out var v) && v is int i ? i : 0;
        public static void SetInt(string key, int value) => values[key] = value;
        public static string GetString(string key) => values.TryGetValue(key, out var v) && v is string s ? s : "";
        public static void SetString(string key, string value) => values[key] = value;
        public static bool HasKey(string key) => values.ContainsKey(key);
        public static void DeleteAll() => values.Clear();
    }

    public static class Application
    {
        public static int targetFrameRate = -1;
        public static string loadedLevelName { get; internal set; } = "";

        /// <summary>The load completes at the end of the frame.</summary>
        public static void LoadLevel(string name) => Host.pendingScene = name;
        public static void OpenURL(string url) => Host.Print("URL opened: " + url);
        public static void Quit() => Host.Print("application quit");
    }

    public static class Debug
    {
        public static void Log(object message) => Host.Print(message?.ToString() ?? "Null");
    }

    public enum KeyCode { None, U }

    public static class Input
    {
        public static bool GetKeyDown(KeyCode key) => Host.keys.Contains(key);
    }

    public static class Random
    {
        static readonly System.Random random = new System.Random();

        /// <summary>From min up to but not including max.</summary>
        public static int Range(int min, int max) => random.Next(min, max);
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static void LoadScene(string sceneName) => Application.LoadLevel(sceneName);
        /// <summary>
        /// Returns nothing here, unlike Unity, which returns an AsyncOperation; the load ends with
        /// the frame, as LoadScene's does.
        /// </summary>
        public static void LoadSceneAsync(string sceneName) => Application.LoadLevel(sceneName);
    }
}
