// Stand-in for the AdMob plugin (namespace admob): no network. It keeps the banners up by name,
// with size and position, and whether an interstitial is loaded, and prints each action.
using System.Collections.Generic;
using UnityEngine;

namespace admob
{
    public class AdSize
    {
        public readonly int width, height;
        public static readonly AdSize Banner = new AdSize(320, 50);

        public AdSize(int width, int height) { this.width = width; this.height = height; }

        public override string ToString() => width + "x" + height;
    }

    public enum AdPosition { TOP_LEFT, TOP_CENTER, TOP_RIGHT, BOTTOM_LEFT, BOTTOM_CENTER, BOTTOM_RIGHT }

    public class Admob
    {
        static Admob instance;
        /// <summary>The banners up, by name.</summary>
        public readonly Dictionary<string, (AdSize size, AdPosition position)> banners = new Dictionary<string, (AdSize, AdPosition)>();
        public bool testing;
        readonly AdSlot interstitial = new AdSlot("admob", "interstitial");

        public static Admob Instance() => instance ?? (instance = new Admob());

        internal static void Reset() => instance = null;

        public void setTesting(bool testing)
        {
            this.testing = testing;
            Host.Print("admob: testing " + testing);
        }

        public void initAdmob(string bannerId, string interstitialId) => Host.Print("admob: init " + bannerId + " " + interstitialId);

        public void loadInterstitial() => interstitial.Load();

        public bool isInterstitialReady() => interstitial.ready;

        public void showInterstitial() => interstitial.Show();

        /// <summary>
        /// marginY is ignored here, so no offset from the edge is recorded; the plugin uses it to
        /// shift the banner vertically.
        /// </summary>
        public void showBannerRelative(AdSize size, AdPosition position, int marginY, string instanceName) => Up(instanceName, size, position);

        public void showNativeBannerRelative(AdSize size, AdPosition position, int marginY, string nativeId, string instanceName) => Up(instanceName, size, position);

        public void removeBanner(string instanceName) => Down(instanceName);

        public void removeNativeBanner(string instanceName) => Down(instanceName);

        void Up(string instanceName, AdSize size, AdPosition position)
        {
            banners[instanceName] = (size, position);
            Host.Print($"admob: banner {instanceName} up, {size} at {position}");
        }

        void Down(string instanceName)
        {
            if (banners.Remove(instanceName)) Host.Print($"admob: banner {instanceName} removed");
        }
    }
}
