// Stand-in for the Unity Ads SDK (UnityEngine.Advertisements): no network. Initialize makes a
// video ready, Show plays it and uses it up; each action prints.
namespace UnityEngine.Advertisements
{
    public static class Advertisement
    {
        static readonly AdSlot video = new AdSlot("unity ads", "video");

        internal static void Reset() => video.ready = false;

        public static void Initialize(string gameId) => video.Load();

        public static bool IsReady() => video.ready;

        public static void Show() => video.Show();
    }
}
