// Stand-in for the StartApp SDK (namespace StartApp): no network. loadAd makes an ad ready,
// showAd uses it up, showSplash records the splash; each action prints.
using UnityEngine;

namespace StartApp
{
    public static class StartAppWrapper
    {
        static readonly AdSlot ad = new AdSlot("startapp", "ad");
        public static bool splashShown { get; private set; }

        internal static void Reset() => ad.ready = splashShown = false;

        public static void init() => Host.Print("startapp: init");

        public static void loadAd() => ad.Load();

        public static void showAd() => ad.Show();

        public static void showSplash() => showSplash(new SplashConfig());

        public static void showSplash(SplashConfig config)
        {
            splashShown = true;
            Host.Print($"startapp: splash shown {config.appName} {config.theme} {config.orientation}");
        }

        public class SplashConfig
        {
            public enum Theme { DEFAULT, DEEP_BLUE }
            public enum Orientation { AUTO, LANDSCAPE }

            internal Theme theme;
            internal Orientation orientation;
            internal string appName, logo;

            public SplashConfig setTheme(Theme theme) { this.theme = theme; return this; }
            public SplashConfig setAppName(string appName) { this.appName = appName; return this; }
            public SplashConfig setLogo(string logo) { this.logo = logo; return this; }
            public SplashConfig setOrientation(Orientation orientation) { this.orientation = orientation; return this; }
        }
    }
}
