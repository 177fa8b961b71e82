// Stand-in for the Heyzap SDK (namespace Heyzap): no network. Start makes a video ready, Fetch an
// interstitial; a show uses it up; each action prints.
using UnityEngine;

namespace Heyzap
{
    public static class HeyzapAds
    {
        public static void Start(string publisherId, int options)
        {
            Host.Print("heyzap: started " + publisherId);
            HZVideoAd.video.Load();
        }

        internal static void Reset() => HZVideoAd.video.ready = HZInterstitialAd.interstitial.ready = false;
    }

    public static class HZInterstitialAd
    {
        internal static readonly AdSlot interstitial = new AdSlot("heyzap", "interstitial");

        public static void Fetch() => interstitial.Load();

        public static void Show() => interstitial.Show();
    }

    public static class HZVideoAd
    {
        internal static readonly AdSlot video = new AdSlot("heyzap", "video");

        public static bool IsAvailable() => video.ready;

        public static void Show() => video.Show();
    }
}
