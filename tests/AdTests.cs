/*
 * Checks the game's ad scripts against in-memory ad networks that print a line whenever they load
 * or show an ad, so most assertions search the printed lines (through Printed or Host.Printed) for
 * those words. The other state read is Admob.banners, keyed by banner name, and whether each
 * network has an ad ready. Each test begins with Host.Reset from the EngineTest constructor, and
 * the suite runs one test at a time because these networks and banners are static. Some tests call
 * Host.Reset again partway through to start a second case from scratch. Timed behaviour is stepped
 * with Host.Step and Host.Run and checked between steps.
 */
using admob;
using UnityEngine;
using Xunit;

public class AdTests : EngineTest
{
    /// <summary>
    /// Calls Admob.Instance() on every use; tests read banners and interstitial readiness through
    /// it.
    /// </summary>
    static Admob Admob => Admob.Instance();

    /// <summary>
    /// Readies a Unity Ads video (the stub's Initialize loads one), starts Heyzap and loads an
    /// AdMob interstitial, so the fallback tests begin with one ad waiting on each of the three.
    /// </summary>
    static void Initialized()
    {
        UnityEngine.Advertisements.Advertisement.Initialize("id");
        Heyzap.HeyzapAds.Start("id", 0);
        Admob.loadInterstitial();
    }

    [Fact]
    public void AdInitializationSetsUpEveryNetworkWhileAdsAreUnlocked()
    {
        // Simply adding the component is expected to do the whole setup: AdMob in testing mode,
        // four banners in this order, the interstitial shown, and the other networks loaded or
        // ready.
        var ads = Go().AddComponent<AdInitialization>();
        Assert.True(Admob.testing);
        Assert.Equal(new[] { "defaultBanner", "Native1", "Native2", "Native3" }, Admob.banners.Keys);
        // Only Native3 has its size and place checked, at 280 wide in the bottom right; the others
        // are checked by name alone.
        Assert.Equal((280, AdPosition.BOTTOM_RIGHT), (Admob.banners["Native3"].size.width, Admob.banners["Native3"].position));
        // Showing the interstitial uses it up, which is why it is expected to be no longer ready.
        Assert.True(Printed("admob: interstitial shown") && !Admob.isInterstitialReady());
        Assert.True(UnityEngine.Advertisements.Advertisement.IsReady() && Heyzap.HZVideoAd.IsAvailable());
        Assert.True(Printed("startapp: ad loaded") && Printed("applovin: interstitial loaded"));

        // Each helper is checked against the banner map it leaves: func6 keeps only defaultBanner,
        // func1 with func5 bring the count back to four after it is removed, and func2 to func4
        // add exactly the three Native banners in order after the map is cleared.
        ads.func6();
        Assert.Equal(new[] { "defaultBanner" }, Admob.banners.Keys);
        Admob.removeBanner("defaultBanner");
        ads.func1();
        ads.func5();
        Assert.Equal(4, Admob.banners.Count);
        Admob.banners.Clear();
        ads.func2();
        ads.func3();
        ads.func4();
        Assert.Equal(new[] { "Native1", "Native2", "Native3" }, Admob.banners.Keys);
    }

    [Fact]
    public void AdInitializationSetsUpNothingUnlessAdsUnlockIsZero()
    {
        // Any ADSUNLOCK other than 0 is expected to stop all ad setup, so no network prints
        // anything, while timeScale is still brought back from 0 to 1.
        PlayerPrefs.SetInt("ADSUNLOCK", 1);
        Time.timeScale = 0;
        Go().AddComponent<AdInitialization>();
        Assert.Equal(1, Time.timeScale);
        Assert.Empty(Host.Printed);
    }

    [Fact]
    public void AdInitailizationSwapsBannersAndShowsLoadingOverlay()
    {
        // Instance is expected to hand back the same object when called again.
        var ads = Ad_initailization.Instance();
        Assert.Same(ads, Ad_initailization.Instance());
        // An object named Loading stands for the loading overlay; its scale is the signal, with
        // zero meaning hidden and one meaning shown.
        var loading = Go("Loading");
        loading.transform.localScale = Vector3.zero;
        // bannerSamll then Loadingad leave a single 350-wide banner named large and make both an
        // AdMob interstitial and a Heyzap video ready.
        ads.bannerSamll();
        ads.Loadingad();
        Assert.Equal(new[] { "large" }, Admob.banners.Keys);
        Assert.Equal(350, Admob.banners["large"].size.width);
        Assert.True(Admob.isInterstitialReady() && Heyzap.HZVideoAd.IsAvailable());
        ads.GameplayBanner();
        Assert.Equal(new[] { "banner" }, Admob.banners.Keys);
        ads.MenuloadingAds();
        ads.Pauseads();
        Assert.Empty(Admob.banners);
        // Time is frozen first so the check can show pauseloadingAds sets it back to 1 as well as
        // revealing the overlay.
        Time.timeScale = 0;
        ads.pauseloadingAds();
        Assert.Equal((1f, Vector3.one), (Time.timeScale, loading.transform.localScale));
        // The overlay is hidden again so GameoverloadAds can be seen to show it; after both calls
        // no banner named banner remains.
        loading.transform.localScale = Vector3.zero;
        ads.removeadbutton();
        ads.GameoverloadAds();
        Assert.Equal(Vector3.one, loading.transform.localScale);
        Assert.DoesNotContain("banner", Admob.banners.Keys);
    }

    [Fact]
    public void VideoAdsFallBackInTheirOrder()
    {
        // Three calls with one ad ready per network show only two ads, the AdMob interstitial and
        // the Unity Ads video, counted as the lines ending in " shown".
        var ads = Ad_initailization.Instance();
        Initialized();
        ads.loadindvideoads();
        ads.loadindvideoads();
        ads.loadindvideoads();
        Assert.True(Printed("admob: interstitial shown") && Printed("unity ads: video shown"));
        Assert.Equal(2, Host.Printed.FindAll(l => l.EndsWith(" shown")).Count);

        // After readying every network again, three failads calls show one ad each in the order
        // AdMob, Heyzap, Unity Ads; GetRange(2, 3) skips the two lines printed by the first part.
        Initialized();
        ads.failads();
        ads.failads();
        ads.failads();
        Assert.Equal(new[] { "admob: interstitial shown", "heyzap: video shown", "unity ads: video shown" }, Host.Printed.FindAll(l => l.EndsWith(" shown")).GetRange(2, 3));
    }

    [Fact]
    public void AdsScriptButtonsShowEachNetwork()
    {
        // After one step the default banner is expected at bottom centre, before any button is
        // pressed.
        var ads = Go().AddComponent<AdsScript>();
        Host.Step();
        Assert.Equal(AdPosition.BOTTOM_CENTER, Admob.banners["defaultBanner"].position);
        ads.AdmobInter();
        ads.Unity();
        ads.Heyzap();
        ads.StartApp();
        ads.Applovin();
        foreach (var shown in new[] { "admob: interstitial", "unity ads: video", "heyzap: interstitial", "startapp: ad", "applovin: interstitial" })
            Assert.True(Printed(shown + " shown"), shown);
        // After the AdMob button another interstitial is expected to be ready, while Unity Ads has
        // none left, so a second Unity press prints the no-video line instead of a show.
        Assert.True(Admob.isInterstitialReady());
        ads.Unity();
        Assert.True(Printed("unity ads: no video loaded"));
    }

    [Theory]
    [InlineData(true)]
    [InlineData(false)]
    public void EndOfGameAdsShowAVideoThenHideTheOverlay(bool complete)
    {
        // Both end-of-game components are expected to follow one timeline, which this test runs
        // for each.
        var loading = Go("Loading");
        loading.transform.localScale = Vector3.zero;
        Admob.showBannerRelative(AdSize.Banner, AdPosition.TOP_LEFT, 0, "banner");
        // complete only chooses which component is added; every later check is the same for both.
        if (complete) Go().AddComponent<Completead>();
        else Go().AddComponent<Failads>();
        // On the first step the overlay shows and every banner is removed.
        Host.Step();
        Assert.Equal(Vector3.one, loading.transform.localScale);
        Assert.Empty(Admob.banners);
        // Within one second only the Unity Ads video plays, not the Heyzap one, and the overlay
        // stays up.
        Host.Run(1);
        Assert.True(Printed("unity ads: video shown"));
        Assert.False(Printed("heyzap: video shown"));
        Assert.Equal(Vector3.one, loading.transform.localScale);
        // A second later the overlay is hidden again and a banner named banner is back.
        Host.Run(1);
        Assert.Equal(Vector3.zero, loading.transform.localScale);
        Assert.Equal(new[] { "banner" }, Admob.banners.Keys);
    }

    [Fact]
    public void EndOfGameAdsFallBackToHeyzapThenAdmob()
    {
        // With both components in one scene, one video from each of Unity Ads and Heyzap is
        // expected, in that order and no more.
        Go("Loading");
        Go().AddComponent<Completead>();
        Go().AddComponent<Failads>();
        Host.Step();
        Host.Run(1);
        Assert.Equal(new[] { "unity ads: video shown", "heyzap: video shown" }, Host.Printed.FindAll(l => l.EndsWith(" shown")));
        Host.Reset();
        Go("Loading");
        Go().AddComponent<Completead>();
        Host.Step();
        // The Unity Ads and Heyzap videos are shown directly first, after which the component is
        // expected to fall back to the AdMob interstitial.
        UnityEngine.Advertisements.Advertisement.Show();
        Heyzap.HZVideoAd.Show();
        Host.Run(1);
        Assert.True(Printed("admob: interstitial shown"));
    }

    [Fact]
    public void PauseAdShowsAVideoThenFreezesTime()
    {
        var loading = Go("Loading");
        Initialized();
        // The pause panel is made inactive so that SetActive(true) is what starts the ad sequence,
        // as opening the pause menu would.
        var pause = Go("pause", false);
        pause.AddComponent<Pausead>();
        // Time is zeroed as a pause would; activation is expected to set it to 1, show the overlay
        // and put up a 350-wide banner named large.
        Time.timeScale = 0;
        pause.SetActive(true);
        Assert.Equal((1f, Vector3.one), (Time.timeScale, loading.transform.localScale));
        Assert.Equal(350, Admob.banners["large"].size.width);
        // Expected timeline: by one second a Unity Ads video has played and large is gone; by two
        // seconds time is 0 again, the overlay is hidden and a banner named banner is up; a third
        // second changes nothing.
        Host.Run(1);
        Assert.True(Printed("unity ads: video shown"));
        Assert.DoesNotContain("large", Admob.banners.Keys);
        Host.Run(1);
        Assert.Equal((0f, Vector3.zero), (Time.timeScale, loading.transform.localScale));
        Assert.Equal(new[] { "banner" }, Admob.banners.Keys);
        Host.Run(1);
        Assert.Equal(0, Time.timeScale);

        // Each close and reopen is expected to use the next network: Heyzap on the second opening,
        // StartApp on the third.
        pause.SetActive(false);
        pause.SetActive(true);
        Host.Run(1);
        Assert.True(Printed("heyzap: video shown"));
        pause.SetActive(false);
        pause.SetActive(true);
        Host.Run(1);
        Assert.True(Printed("startapp: ad shown"));
        // Time is restored by hand before closing; closing is then expected to leave timeScale at
        // 1 and the overlay hidden.
        Time.timeScale = 1;
        pause.SetActive(false);
        Host.Run(1);
        Assert.Equal((1f, Vector3.zero), (Time.timeScale, loading.transform.localScale));
    }

    [Fact]
    public void LoadingScreenAdsSwapBannersAndStartTheSound()
    {
        // MENULOADADS is expected to hold the interstitial back: not shown after the first step,
        // shown within one second.
        var menu = Go().AddComponent<MENULOADADS>();
        Host.Step();
        Assert.False(Printed("admob: interstitial shown"));
        Host.Run(1);
        Assert.True(Printed("admob: interstitial shown"));

        Host.Reset();
        // Made inactive with its sound field wired first, so activation shows the StartApp splash
        // at once; within two more seconds large gives way to a top-left banner named banner and
        // the sound turns on.
        var loading = Go("loading", false).AddComponent<loadingads>();
        loading.sound = Go("sound", false);
        loading.gameObject.SetActive(true);
        Assert.True(StartApp.StartAppWrapper.splashShown);
        Host.Step();
        Assert.Equal(new[] { "large" }, Admob.banners.Keys);
        Host.Run(2);
        Assert.Equal((AdSize.Banner, AdPosition.TOP_LEFT), Admob.banners["banner"]);
        Assert.False(Admob.banners.ContainsKey("large"));
        Assert.True(loading.sound.activeSelf);

        Host.Reset();
        Admob.showBannerRelative(AdSize.Banner, AdPosition.TOP_LEFT, 0, "banner");
        // Nextbuttonads is expected to remove the banner at once and bring it back at top right
        // within two seconds.
        Go().AddComponent<Nextbuttonads>();
        Host.Step();
        Assert.Empty(Admob.banners);
        Host.Run(2);
        Assert.Equal(AdPosition.TOP_RIGHT, Admob.banners["banner"].position);

        Host.Reset();
        Admob.showBannerRelative(new AdSize(350, 250), AdPosition.TOP_CENTER, 0, "large");
        // playareaads is expected to swap large for banner on its first step and load an AdMob
        // interstitial.
        Go().AddComponent<playareaads>();
        Host.Step();
        Assert.Equal(new[] { "banner" }, Admob.banners.Keys);
        Assert.True(Admob.isInterstitialReady());
    }
}
