using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MenuTests : EngineTest
{
    main_loading_ads Splash()
    {
        var splash = Go("splash").AddComponent<main_loading_ads>();
        splash.mainmenu = Go("main", false);
        splash.sound = Go("sound", false);
        return splash;
    }

    [Fact]
    public void FirstLaunchStartsMissionOneInPlayarea()
    {
        main_loading_ads.loadcall = false;
        sceneManager.level = 0;
        Splash();
        Host.Run(0.2f);
        Assert.Equal(1, sceneManager.level);
        Assert.Equal("playarea", Application.loadedLevelName);
    }
}
