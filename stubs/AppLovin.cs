// Stand-in for the AppLovin SDK (global class AppLovin): no network. PreloadInterstitial makes an
// interstitial ready, ShowInterstitial uses it up; each action prints.
using UnityEngine;

public static class AppLovin
{
    static readonly AdSlot interstitial = new AdSlot("applovin", "interstitial");

    internal static void Reset() => interstitial.ready = false;

    public static void SetSdkKey(string key) => Host.Print("applovin: sdk key " + key);

    public static void InitializeSdk() => Host.Print("applovin: initialized");

    public static void PreloadInterstitial() => interstitial.Load();

    public static void ShowInterstitial() => interstitial.Show();
}
