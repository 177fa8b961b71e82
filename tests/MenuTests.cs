/*
 * Checks the menu, level-select, shop and picker components. Each test builds its objects in code,
 * advances the simulated host clock, and then checks which objects are active, which scene name is
 * loaded, and what static or PlayerPrefs state remains. Static fields such as sceneManager.level,
 * clevel and main_loading_ads.loadcall carry state from one button or scene to the next, so tests
 * set them before creating the component that reads them. A scene load requested by a button shows
 * in Application.loadedLevelName only after Host.Step or Host.Run. Host.Register attaches setup
 * code that runs when a named scene loads.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MenuTests : EngineTest
{
    /// <summary>
    /// Connects a main_loading_ads to menu and sound targets, so tests can see which of the three
    /// objects the splash leaves active.
    /// </summary>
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
        // With loadcall false the splash treats this as a first launch: within 0.2 s it sets level
        // to 1 and loads playarea instead of showing the menu.
        main_loading_ads.loadcall = false;
        sceneManager.level = 0;
        Splash();
        Host.Run(0.2f);
        Assert.Equal(1, sceneManager.level);
        Assert.Equal("playarea", Application.loadedLevelName);
    }

    [Fact]
    public void SplashShowsTheMenuWhenCalledBackAndLaterOnlyHidesItself()
    {
        // With loadcall true the splash reveals the menu and sound objects and deactivates itself.
        main_loading_ads.loadcall = true;
        var splash = Splash();
        Host.Run(0.2f);
        Assert.True(splash.mainmenu.activeSelf && splash.sound.activeSelf);
        Assert.False(splash.gameObject.activeSelf);

        // A splash created after more than four further seconds only hides itself and leaves the
        // menu off, so the menu reveal happens just for the first splash.
        Host.Run(4.1f);
        splash = Splash();
        Host.Run(0.2f);
        Assert.False(splash.gameObject.activeSelf);
        Assert.False(splash.mainmenu.activeSelf);
    }

    /// <summary>
    /// The r2 flag takes precedence over r1: (true, true) shows offroad, (false, true) shows
    /// mountain, and with neither flag set the main panel is shown.
    /// </summary>
    [Theory]
    [InlineData(false, false, "main")]
    [InlineData(true, true, "offroad")]
    [InlineData(false, true, "mountain")]
    public void StartloadinShowsThePanelAfterFourSeconds(bool r2, bool r1, string shown)
    {
        Controlmanager.r2 = r2;
        controlmanager2.r1 = r1;
        var menu = Go().AddComponent<startloadin>();
        menu.loading = Go("loading");
        menu.main = Go("main", false);
        menu.offroad = Go("offroad", false);
        menu.mountain = Go("mountain", false);
        // Checks 3.9 s and then 4.1 s, so the loading panel must still be up just before four
        // seconds and gone just after.
        Host.Run(3.9f);
        Assert.True(menu.loading.activeSelf);
        Host.Run(0.2f);
        Assert.False(menu.loading.activeSelf);
        // GameObject.Find returns only active objects, so this confirms the chosen panel is
        // active. Assert.Single then requires the other two to stay hidden.
        Assert.Equal(shown, GameObject.Find(shown)?.name);
        Assert.Single(new[] { menu.main, menu.offroad, menu.mountain }, p => p.activeSelf);
    }

    sceneManager Manager()
    {
        var m = Go("Button_manager").AddComponent<sceneManager>();
        m.environmentimage = Go("environment", false);
        m.modeimage = Go("mode");
        m.loading = Go("loading", false);
        return m;
    }

    [Fact]
    public void EnvironmentButtonsLoadByTheModePickedFirst()
    {
        var m = Manager();
        // With neither career nor freeplay set, the environment buttons load nothing and the
        // loaded scene name stays empty.
        sceneManager.career = sceneManager.freeplay = false;
        m.environmentcity();
        m.environmentoffroad();
        Host.Step();
        Assert.Equal("", Application.loadedLevelName);

        // sceneselection1 swaps the mode panel for the environment panel. Picking city then loads
        // scene "0", sets city and leaves offraod false.
        m.sceneselection1();
        Assert.True(m.environmentimage.activeSelf && !m.modeimage.activeSelf);
        m.environmentcity();
        Host.Step();
        Assert.Equal("0", Application.loadedLevelName);
        Assert.True(sceneManager.city && !sceneManager.offraod);

        m = Manager();
        // On the sceneselection path, offroad loads scene "1" and sets freeoffroad. level and
        // clevel must sum to zero, so the preset level of 4 is cleared.
        m.sceneselection();
        sceneManager.level = 4;
        m.environmentoffroad();
        Host.Step();
        Assert.Equal("1", Application.loadedLevelName);
        Assert.True(sceneManager.freeoffroad);
        Assert.Equal(0, sceneManager.level + sceneManager.clevel);
    }

    [Fact]
    public void MissionButtonsSetTheMissionAndLoadItsScene()
    {
        var m = Manager();
        // Offroad missions use level and scene "1", and city missions use clevel and scene "2".
        // Each button zeroes the other counter, e.g. mission7 gives ("1", 7, 0).
        m.mission7();
        Host.Step();
        Assert.Equal(("1", 7, 0), (Application.loadedLevelName, sceneManager.level, sceneManager.clevel));
        Manager().cmission15();
        Host.Step();
        Assert.Equal(("2", 0, 15), (Application.loadedLevelName, sceneManager.level, sceneManager.clevel));
    }

    [Fact]
    public void NextGoesToTheFollowingMissionAndAfterFifteenBackToSceneZero()
    {
        // With offraod set and level 14, Next raises level to 15 and loads "1". A second Next at
        // 15 goes to scene "0" instead of a mission 16.
        sceneManager.offraod = true;
        sceneManager.freeoffroad = sceneManager.freecity = false;
        sceneManager.level = 14;
        Manager().Next();
        Host.Step();
        Assert.Equal(("1", 15), (Application.loadedLevelName, sceneManager.level));
        Manager().Next();
        Host.Step();
        Assert.Equal("0", Application.loadedLevelName);
        // playagain reloads the offroad scene "1" for the current mission.
        Manager().playagain();
        Host.Step();
        Assert.Equal("1", Application.loadedLevelName);

        // On the city path Next raises clevel from 14 to 15, loads "2" and resets level to 0.
        sceneManager.offraod = false;
        sceneManager.city = true;
        sceneManager.clevel = 14;
        Manager().Next();
        Host.Step();
        Assert.Equal(("2", 15, 0), (Application.loadedLevelName, sceneManager.clevel, sceneManager.level));

        // Starting from scene "0", playagain loads "2" while clevel is 15. With clevel 0 the
        // loaded scene is still "0" afterwards.
        Application.LoadLevel("0");
        Manager().playagain();
        Host.Step();
        Assert.Equal("2", Application.loadedLevelName);
        Application.LoadLevel("0");
        sceneManager.clevel = 0;
        Manager().playagain();
        Host.Step();
        Assert.Equal("0", Application.loadedLevelName);
        // Gotomainmenu loads "mainmenu" and sets loadcall. As the splash tests show, that makes
        // the next splash reveal the menu instead of starting mission 1.
        main_loading_ads.loadcall = false;
        Manager().Gotomainmenu();
        Host.Step();
        Assert.Equal("mainmenu", Application.loadedLevelName);
        Assert.True(main_loading_ads.loadcall);
    }

    [Fact]
    public void MenuButtonsOpenUrlsSetSoundQuitAndSwitchCanvases()
    {
        var m = Manager();
        // soundoff and soundon set the global AudioListener.volume to 0 and 1 rather than muting a
        // single source.
        m.soundoff();
        Assert.Equal(0, AudioListener.volume);
        m.soundon();
        Assert.Equal(1, AudioListener.volume);
        // URL openings and quitting are seen as lines in Host.Printed. Rate-us and more-apps
        // produce store detail and developer links, and openurl and UIManager.OpenURL print the
        // exact URL they are given.
        m.rateUs();
        m.moreapps();
        m.openurl("https://example.com/a");
        Go().AddComponent<UIManager>().OpenURL("https://example.com/b");
        Go().AddComponent<scr>().more("");
        m.Quitapp();
        Assert.Contains(Host.Printed, l => l.StartsWith("URL opened: https://play.google.com/store/apps/details?id="));
        Assert.Contains(Host.Printed, l => l.StartsWith("URL opened: https://play.google.com/store/apps/developer?id="));
        Assert.True(Printed("URL opened: https://example.com/a") && Printed("URL opened: https://example.com/b"));
        Assert.True(Printed("URL opened: market://details?id=com.melvador.mapspal") && Printed("application quit"));

        // loading1 activates the loading panel right away, without waiting for a step.
        m.loading1();
        Assert.True(m.loading.activeSelf);
        // A Canvas object exists beforehand so the test can check that gotoCarSeselection removes
        // it from what GameObject.Find can see.
        Go("Canvas");
        // gotoCarSeselection sets the camera Animator's "caraselection" bool and shows the car
        // canvas. gotocarrereselection then shows the career canvas and hides the car canvas.
        var camera = Go("Camera").AddComponent<Animator>();
        m.CARCANVAS = Go("CAR canvas (1)", false);
        m.carrercanvas = Go("career", false);
        m.gotoCarSeselection();
        Assert.True(camera.GetBool("caraselection") && m.CARCANVAS.activeSelf);
        Assert.Null(GameObject.Find("Canvas"));
        m.gotocarrereselection();
        Assert.True(m.carrercanvas.activeSelf && !m.CARCANVAS.activeSelf);

        sceneManager.freeplay = false;
        // openscene sets freeplay at once, but the named scene appears only after the next step.
        m.openscene("3");
        Assert.True(sceneManager.freeplay);
        Host.Step();
        Assert.Equal("3", Application.loadedLevelName);
        Manager().gunselection();
        Host.Step();
        Assert.Equal("gunselection", Application.loadedLevelName);
    }

    [Fact]
    public void DrivingIntoMenuTriggersPressesTheirButtons()
    {
        // Three menu triggers are paired with one sceneManager, so trigger contacts should act
        // through that manager's panels and static flags.
        var m = Manager();
        var play = Go("play").AddComponent<Trigger_scenemanager>();
        var rate = Go("rateus").AddComponent<Trigger_scenemanager>();
        var more = Go("more").AddComponent<Trigger_scenemanager>();
        Host.Step();
        // A contact from the "ground" body changes nothing, so only Player contacts press the
        // buttons.
        Enter(play, Body("ground"));
        Assert.False(m.environmentimage.activeSelf);
        Enter(play, Body("Player"));
        Enter(rate, Body("Player"));
        Enter(more, Body("Player"));
        // Player contact with play shows the environment panel and sets freeplay. The rateus and
        // more triggers each print exactly one URL line, giving the count of 2.
        Assert.True(m.environmentimage.activeSelf && sceneManager.freeplay);
        Assert.Equal(2, Host.Printed.FindAll(l => l.StartsWith("URL opened")).Count);
    }

    [Fact]
    public void SmallMenuHelpersLoadScenesRestoreTimeAndHideSkip()
    {
        // loadlevel.level loads the named scene on the following step.
        Go().AddComponent<loadlevel>().level("gunselection");
        Host.Step();
        Assert.Equal("gunselection", Application.loadedLevelName);
        // startgame restores Time.timeScale from 0 to 1.
        Time.timeScale = 0;
        var t = Go().AddComponent<timescale>();
        t.c = Go("overlay");
        t.startgame();
        Assert.Equal(1, Time.timeScale);
        Assert.False(t.c.activeSelf);

        // With level at 2, loadscreeen hides the skip button on the first step and loads playarea
        // on the second.
        sceneManager.level = 2;
        var skip = Go("skip").AddComponent<skipbutton>();
        Go().AddComponent<loadscreeen>();
        Host.Step();
        Assert.False(skip.gameObject.activeSelf);
        Host.Step();
        Assert.Equal("playarea", Application.loadedLevelName);
    }

    [Fact]
    public void OffroadLevelButtonSavesTheLevelAndLoadsSceneOneAfterTwoSeconds()
    {
        // levelslctoffroad(4) stores levelnum 4 and u1 1 statically, shows the loading panel and
        // disables its loadingads. Scene "1" is still unloaded at 1.9 s and loaded by 2.1 s.
        var select = Go().AddComponent<Levelselectionoffroad>();
        select.loading = Go("loading", false);
        var ads = select.loading.AddComponent<loadingads>();
        select.levelslctoffroad(4);
        Assert.Equal((4, 1), (Levelselectionoffroad.levelnum, Levelselectionoffroad.u1));
        Assert.True(select.loading.activeSelf);
        Assert.False(ads.enabled);
        Host.Run(1.9f);
        Assert.Equal("", Application.loadedLevelName);
        Host.Run(0.2f);
        Assert.Equal("1", Application.loadedLevelName);
    }

    [Fact]
    public void MountainLevelButtonLoadsSceneTwoWhichPlacesThatLevel()
    {
        GameObject l4 = null;
        // When scene "2" loads, this setup creates a levelmanage2 with ten L and ten ref fields,
        // places ref4 at x = 40 and keeps L4 for the later assertion.
        Host.Register("2", () =>
        {
            var level = Go().AddComponent<levelmanage2>();
            level.score = Go().AddComponent<Text>();
            Fill(level, "L", 10);
            Fill(level, "ref", 10, true);
            level.ref4.transform.position = new Vector3(40, 0, 0);
            level.player = Go("car", false, "Player");
            level.player2 = Go();
            level.player3 = Go();
            level.rcccam = Go();
            l4 = level.L4;
        });
        // Car index 0 is selected, so the car tagged Player is the object the level manager has to
        // position.
        RotateBus.selectedCar = 0;
        var select = Go().AddComponent<Levelselectionmountain>();
        select.loading = Go("loading", false);
        select.loading.AddComponent<loadingads>();
        // Mountain level 3 maps to L4 and ref4. After the load at 2.1 s and another 0.1 s, L4 is
        // active and the Player object sits at (40, 0, 0).
        select.levelslctmountain(3);
        Assert.Equal((3, 1), (Levelselectionmountain.levelnum2, Levelselectionmountain.u2));
        Assert.False(select.loading.GetComponent<loadingads>().enabled);
        Host.Run(2.1f);
        Assert.Equal("2", Application.loadedLevelName);
        Host.Run(0.1f);
        Assert.True(l4.activeSelf);
        Assert.Equal(new Vector3(40, 0, 0), GameObject.FindGameObjectWithTag("Player").transform.position);
    }

    [Fact]
    public void LockManagerOpensLevelsUpToTheSavedUnlock()
    {
        // Locks resets the host, saves "unlock", fills fifteen b and fifteen lock fields, and
        // steps once so the script reads the saved value.
        LOCKMANAGERSCRIPT Locks(int unlock)
        {
            Host.Reset();
            PlayerPrefs.SetInt("unlock", unlock);
            var m = Go().AddComponent<LOCKMANAGERSCRIPT>();
            Fill(m, "b", 15);
            Fill(m, "lock", 15, true);
            Host.Step();
            return m;
        }
        // With unlock 4, buttons b2 through b4 show with their locks hidden. b1 never opens, and
        // b5 stays hidden with lock5 shown.
        var locks = Locks(4);
        Assert.True(locks.b2.activeSelf && locks.b4.activeSelf && !locks.lock4.activeSelf);
        Assert.False(locks.b5.activeSelf || locks.b1.activeSelf);
        Assert.True(locks.lock5.activeSelf);
        // Values 1 and 16 open nothing: 16 is beyond the fifteen buttons and is not clamped down
        // to 15.
        foreach (int outside in new[] { 1, 16 })
        {
            locks = Locks(outside);
            Assert.False(locks.b2.activeSelf);
            Assert.True(locks.lock2.activeSelf && locks.lock15.activeSelf);
        }
    }

    [Fact]
    public void UiManagersRemoveLockButtonsUpToTheSavedUnlock()
    {
        Button[] Buttons() => new[] { Go("x0").AddComponent<Button>(), Go("x1").AddComponent<Button>(), Go("x2").AddComponent<Button>(), Go("x3").AddComponent<Button>() };
        // With unlock 2, UIManager removes x1 and x2 and keeps x0 and x3, so indexes 1 through the
        // saved value are cleared.
        PlayerPrefs.SetInt("unlock", 2);
        Go().AddComponent<UIManager>().lckedButtons = Buttons();
        Host.Step();
        Assert.NotNull(GameObject.Find("x0"));
        Assert.Null(GameObject.Find("x1") ?? GameObject.Find("x2"));
        Assert.NotNull(GameObject.Find("x3"));

        // UIManager2 reads "unlock2" instead. Button x[unlock2] is removed and x0 is kept, and
        // modelock is removed for 10 but kept for 3.
        foreach (int unlock2 in new[] { 3, 10 })
        {
            Host.Reset();
            PlayerPrefs.SetInt("unlock2", unlock2);
            var ui = Go().AddComponent<UIManager2>();
            ui.modelock = Go("modelock").AddComponent<Button>();
            // Eleven buttons are made so index 10 exists.
            ui.lckedButtons = new Button[11];
            for (int i = 0; i < 11; i++) ui.lckedButtons[i] = Go("x" + i).AddComponent<Button>();
            Host.Step();
            Assert.Equal(unlock2 != 10, GameObject.Find("modelock") != null);
            Assert.Null(GameObject.Find("x" + unlock2));
            Assert.NotNull(GameObject.Find("x0"));
        }
    }

    RotateBus Shop(int score)
    {
        // The score is saved before the shop is built and stepped, so the first step shows it in
        // the score text.
        PlayerPrefs.SetInt("score", score);
        var shop = Go().AddComponent<RotateBus>();
        shop.vehicles = new[] { Go("v0"), Go("v1", false), Go("v2", false) };
        shop.coinsImages = new[] { Go("c0"), Go("c1", false), Go("c2", false) };
        shop.buyBtn = Go("buy");
        shop.selectBtn = Go("select", false);
        shop.notEnoughPanel = Go("notenough", false);
        shop.score = Go().AddComponent<Text>();
        Host.Step();
        return shop;
    }

    [Fact]
    public void ShopWrapsBuysWithScoreAndSelects()
    {
        // PrevVehicle from 0 wraps to 2, and two NextVehicle calls go 2 to 0 to 1. Vehicle 1 is
        // unowned, so its buy button and coin image show.
        var shop = Shop(1500);
        Assert.Equal("1500", shop.score.text);
        shop.PrevVehicle();
        Assert.True(shop.vehicles[2].activeSelf && !shop.vehicles[0].activeSelf);
        shop.NextVehicle();
        shop.NextVehicle();
        Assert.True(shop.vehicles[1].activeSelf);
        Host.Step();
        Assert.True(shop.buyBtn.activeSelf && shop.coinsImages[1].activeSelf);
        // Buying vehicle 1 costs 1000 (1500 down to 500) and saves ownership as Car_2, i.e. index
        // plus one. After a step, select replaces buy.
        shop.BuyVehicles();
        Host.Step();
        Assert.Equal((1, 500), (PlayerPrefs.GetInt("Car_2"), PlayerPrefs.GetInt("score")));
        Assert.True(shop.selectBtn.activeSelf && !shop.buyBtn.activeSelf && !shop.coinsImages[1].activeSelf);
        shop.SelectVehicle();
        Assert.Equal(1, RotateBus.selectedCar);
        // From index 1, two NextVehicle calls go 1 to 2 to 0, wrapping forward.
        shop.NextVehicle();
        shop.NextVehicle();
        Assert.True(shop.vehicles[0].activeSelf);
    }

    [Fact]
    public void ShopRefusesACarTheCoinsDoNotCover()
    {
        // Vehicle 2 costs more than 1999. The purchase shows the not-enough panel and leaves Car_3
        // at 0 and the score unchanged.
        var shop = Shop(1999);
        shop.PrevVehicle();
        Host.Step();
        shop.BuyVehicles();
        Assert.True(shop.notEnoughPanel.activeSelf);
        Assert.Equal((0, 1999), (PlayerPrefs.GetInt("Car_3"), PlayerPrefs.GetInt("score")));
    }

    [Fact]
    public void CharacterCreationWrapsOverItsModelsAndSelects()
    {
        // The picker's models are its child objects, and after the first step only the first child
        // is shown.
        var picker = Go().AddComponent<CharacterCreation>();
        var models = new[] { Go("m0"), Go("m1"), Go("m2") };
        foreach (var m in models) m.transform.SetParent(picker.transform);
        picker.CarSelectionPanel = Go("cars");
        picker.LevelSelectionPanel = Go("levels", false);
        Host.Step();
        Assert.Equal(new[] { true, false, false }, System.Array.ConvertAll(models, m => m.activeSelf));
        // Previous wraps 0 to 2, and two Next calls go 2 to 0 to 1. _Select stores 1 in
        // carSelectionStatus and swaps the car panel for the level panel.
        picker.PreiousModelSelectionButton();
        Assert.Equal(new[] { false, false, true }, System.Array.ConvertAll(models, m => m.activeSelf));
        picker.NextModelSelectionButton();
        picker.NextModelSelectionButton();
        Assert.Equal(new[] { false, true, false }, System.Array.ConvertAll(models, m => m.activeSelf));
        picker._Select();
        Assert.Equal(1, CharacterCreation.carSelectionStatus);
        Assert.True(picker.LevelSelectionPanel.activeSelf && !picker.CarSelectionPanel.activeSelf);
    }

    [Fact]
    public void GunPickerStepsThroughTheGunsAndShowsItsEnds()
    {
        var picker = Go().AddComponent<Gunselection>();
        GameObject[] guns = { picker.pistol = Go("pistol"), picker.m4 = Go("m4"), picker.rifle = Go("rifle"), picker.sniper = Go("sniper") };
        picker.next = Go("next");
        picker.prev = Go("prev");
        picker.lock1 = Go("lock");
        // At start only the pistol is shown, and the prev arrow and lock are hidden.
        Host.Step();
        Assert.False(picker.prev.activeSelf || picker.lock1.activeSelf || picker.m4.activeSelf);
        // Three nextgun calls reach the sniper, the last gun, and hide the next arrow. One
        // previousgun and a step show the rifle and both arrows.
        for (int i = 0; i < 3; i++) picker.nextgun();
        Assert.Equal(new[] { false, false, false, true }, System.Array.ConvertAll(guns, g => g.activeSelf));
        Assert.False(picker.next.activeSelf);
        picker.previousgun();
        Host.Step();
        Assert.Equal(new[] { false, false, true, false }, System.Array.ConvertAll(guns, g => g.activeSelf));
        Assert.True(picker.next.activeSelf && picker.prev.activeSelf);
        // Two more previousgun calls return to the pistol and hide the prev arrow again.
        picker.previousgun();
        picker.previousgun();
        Assert.True(picker.pistol.activeSelf);
        Assert.False(picker.prev.activeSelf);
    }

    [Fact]
    public void ChosenTruckIsWhatTheHingeConnectsTo()
    {
        Rigidbody car2 = null;
        HingeJoint hinge = null;
        // When scene "1" loads, this setup gives the trailer an Attatch_joint with a HingeJoint
        // and three candidate bodies.
        Host.Register("1", () =>
        {
            var joint = Go("trailer").AddComponent<Attatch_joint>();
            hinge = joint.gameObject.AddComponent<HingeJoint>();
            joint.car1 = Go().AddComponent<Rigidbody>();
            car2 = joint.car2 = Go().AddComponent<Rigidbody>();
            joint.car3 = Go().AddComponent<Rigidbody>();
        });
        // Selecting truck 2 before the load means the hinge connects to car2, so the selection
        // survives the scene change.
        Go().AddComponent<changetruck>().selecttruck(2);
        Application.LoadLevel("1");
        Host.Step();
        Host.Step();
        Assert.Same(car2, hinge.connectedBody);
    }
}
