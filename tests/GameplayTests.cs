/*
 * Checks the gameplay scripts by building each scene by hand: a test makes objects with Go, wires
 * the public fields the scene would set, sets the static level, car and progress values, then
 * advances with Host.Step or Host.Run and reads activation, transforms, timeScale,
 * AudioListener.volume and PlayerPrefs. Triggers and collisions are driven through Enter and
 * SendMessage, using colliders from Body whose name and tag are the same string, so a script that
 * filters by tag sees exactly the tag passed. Timed behaviour is checked by stopping just before
 * and just after the expected moment, such as 3.9 s then 4.1 s for a four-second delay. Statics
 * such as levelnum, selectedCar, sceneManager.level and totalenemy are set before a component is
 * added, and some tests call Host.Reset to begin a second case from scratch.
 */
using EVP;
using HWRWeaponSystem;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class GameplayTests : EngineTest
{
    [Fact]
    public void ManagelevelPutsTheChosenCarAndCameraOnTheLevelMarker()
    {
        // The three inputs decide what managelevel shows: score 700 for the text, selectedCar 1
        // for player2, and levelnum 3 for level object L4 and marker ref4, one past the number.
        PlayerPrefs.SetInt("score", 700);
        RotateBus.selectedCar = 1;
        Levelselectionoffroad.levelnum = 3;
        var level = Go().AddComponent<managelevel>();
        level.score = Go().AddComponent<Text>();
        // Fill wires L1 to L10 inactive and ref1 to ref10 active, so only the chosen level is
        // expected to switch on and only ref4's transform matters.
        Fill(level, "L", 10);
        Fill(level, "ref", 10, true);
        level.ref4.transform.position = new Vector3(4, 0, 9);
        level.ref4.transform.eulerAngles = new Vector3(0, 90, 0);
        var car0 = level.player = Go("car0", false);
        level.player2 = Go("car1", false, "Player");
        level.player3 = Go("car2", false);
        // The three per-car cameras start active; the test expects all of them switched off once
        // the controls appear.
        GameObject[] cams = { level.rcccam1 = Go(), level.rcccam2 = Go(), level.rcccam3 = Go() };
        level.rcccam = Go("rcc");
        level.terrain = Go("terrain", false);
        level.control = Go("controls", false);
        // After two steps the chosen car (player2, tagged Player) and the rcc camera are both
        // expected at ref4's position, the camera also at its 90 degree yaw, while car0 and
        // player3 stay off.
        Host.Step();
        Host.Step();
        Assert.Equal("700", level.score.text);
        Assert.True(level.player2.activeSelf && !car0.activeSelf && !level.player3.activeSelf);
        Assert.Equal(new Vector3(4, 0, 9), level.player2.transform.position);
        Assert.Equal(new Vector3(4, 0, 9), level.rcccam.transform.position);
        Assert.Equal(90, level.rcccam.transform.eulerAngles.y, 3);
        Assert.True(level.L4.activeSelf && level.terrain.activeSelf && !level.L3.activeSelf);
        // Within two more seconds the controls come on and every per-car camera goes off.
        Host.Run(2);
        Assert.True(level.control.activeSelf);
        Assert.All(cams, c => Assert.False(c.activeSelf));
    }

    [Fact]
    public void Levelmanage2PutsTheChosenCarAndCameraOnTheMountainMarker()
    {
        // selectedCar 2 picks player3 and levelnum2 9 picks L10 and ref10, the same one-past
        // mapping; with no score stored, GetInt's default of 0 shows as the text.
        RotateBus.selectedCar = 2;
        Levelselectionmountain.levelnum2 = 9;
        var level = Go().AddComponent<levelmanage2>();
        level.score = Go().AddComponent<Text>();
        Fill(level, "L", 10);
        Fill(level, "ref", 10, true);
        level.ref10.transform.position = new Vector3(-3, 2, 1);
        level.player = Go("car0", false);
        level.player2 = Go("car1", false);
        level.player3 = Go("car2", false, "Player");
        GameObject[] cams = { level.rcccam1 = Go(), level.rcccam2 = Go(), level.rcccam3 = Go() };
        level.rcccam = Go("rcc");
        level.control = Go("controls", false);
        // A tenth of a second is enough for placement here; controls and cameras follow within two
        // more seconds as on the offroad map.
        Host.Run(0.1f);
        Assert.Equal("0", level.score.text);
        Assert.True(level.player3.activeSelf && level.L10.activeSelf);
        Assert.Equal(new Vector3(-3, 2, 1), level.player3.transform.position);
        Assert.Equal(new Vector3(-3, 2, 1), level.rcccam.transform.position);
        Host.Run(2);
        Assert.True(level.control.activeSelf);
        Assert.All(cams, c => Assert.False(c.activeSelf));
    }

    [Fact]
    public void ReachingTheDestinationSavesProgressCelebratesAndShowsTheCompletePanel()
    {
        // Both maps' progress is set so the test can tell which moves: score 100 is expected to
        // rise by 500 to 600, unlock to keep 9, and unlock2 to become 6 with levelnum2 at 5.
        PlayerPrefs.SetInt("score", 100);
        PlayerPrefs.SetInt("unlock", 9);
        Levelselectionoffroad.u1 = Levelselectionmountain.u2 = 1;
        Levelselectionoffroad.levelnum = 2;
        Levelselectionmountain.levelnum2 = 5;
        missioncomplete mission = null;
        Completecelebration celebration = null;
        rotatearound turn = null;
        var car = Go("car", true, "Player");
        var body = car.AddComponent<Rigidbody>();
        var player = car.AddComponent<Collider>();
        // The celebration sound and the camera are made inside Host.Build; the celebration and
        // camera-orbit scripts start disabled, and entering the trigger is expected to set off
        // what they drive.
        Host.Build(() =>
        {
            var sound = Go("celebration", true, "celebration").AddComponent<AudioSource>();
            mission = Go("destination trigger").AddComponent<missioncomplete>();
            mission.score = Go().AddComponent<Text>();
            mission.completepanel = Go("complete", false);
            mission.Destination = Go("destination");
            celebration = mission.gameObject.AddComponent<Completecelebration>();
            celebration.celebration = Go("fireworks", false);
            celebration.enabled = false;
            var cam = Go("camera", true, "rccCam");
            cam.transform.position = new Vector3(0, 0, -10);
            turn = cam.AddComponent<rotatearound>();
            turn.enabled = false;
        });
        Host.Step();
        Assert.False(celebration.celebration.activeSelf);
        // One Player entry is expected to do everything at once: save score and unlock2, start the
        // fireworks and sound, hide the destination and slow time to 0.3.
        Enter(mission, player);
        Assert.Equal(600, PlayerPrefs.GetInt("score"));
        Assert.Equal((9, 6), (PlayerPrefs.GetInt("unlock"), PlayerPrefs.GetInt("unlock2")));
        Assert.True(celebration.celebration.activeSelf);
        Assert.True(GameObject.Find("celebration").GetComponent<AudioSource>().isPlaying);
        Assert.False(mission.Destination.activeSelf);
        Assert.Equal(0.3f, Time.timeScale);
        // By 1.1 s the car is expected to be kinematic, the complete panel up and the sound muted.
        Host.Run(1.1f);
        Assert.True(body.isKinematic && mission.completepanel.activeSelf);
        Assert.Equal(0, AudioListener.volume);
        // The camera started at (0, 0, -10), so a magnitude of 10 after another second shows it
        // orbits the origin at the same distance while moving.
        Vector3 before = turn.transform.position;
        Host.Run(1);
        Assert.Equal(10, turn.transform.position.magnitude, 3);
        Assert.NotEqual(before, turn.transform.position);

        mission.completepanel.SetActive(false);
        // completegame is expected to show the panel on its own and set the shared enemy count
        // from 4 to 0; killme deactivates the object passed in.
        levelndscript.totalenemy = 4;
        mission.completegame();
        Assert.True(mission.completepanel.activeSelf);
        Assert.Equal(0, levelndscript.totalenemy);
        mission.killme(car);
        Assert.False(car.activeSelf);
    }

    [Fact]
    public void PlayareaLockRaisesUnlockFourSecondsInWhenNoEnemiesAreLeft()
    {
        // With level 3 and no enemies, unlock is expected to become 4 only at four seconds: no key
        // at 3.9 s, written by 4.1 s.
        sceneManager.level = 3;
        Go().AddComponent<playarealockmanager>();
        Host.Run(3.9f);
        Assert.False(PlayerPrefs.HasKey("unlock"));
        Host.Run(0.2f);
        Assert.Equal(4, PlayerPrefs.GetInt("unlock"));
    }

    [Fact]
    public void PlayareaLockNeverLowersUnlockNorWritesWithEnemiesLeft()
    {
        // An existing unlock of 9 is above 4 and is expected to stay 9.
        PlayerPrefs.SetInt("unlock", 9);
        sceneManager.level = 3;
        Go().AddComponent<playarealockmanager>();
        Host.Run(4.1f);
        Assert.Equal(9, PlayerPrefs.GetInt("unlock"));

        // In the second case a childcount object stands for enemies left, and then no unlock is
        // written at all.
        Host.Reset();
        sceneManager.level = 3;
        Go().AddComponent<playarealockmanager>();
        Go().AddComponent<childcount>();
        Host.Run(4.1f);
        Assert.False(PlayerPrefs.HasKey("unlock"));
    }

    [Fact]
    public void EnemyCountEndsTheMissionOnlyAfterTenSeconds()
    {
        // childcount is expected to report 10 enemies on the text, and the object tagged end
        // becomes the endpoint and is hidden within a second.
        var end = Go().AddComponent<levelndscript>();
        Go().AddComponent<childcount>();
        Go("end", true, "end");
        end.enemyleft = Go().AddComponent<Text>();
        end.levelcomplete = Go("complete", false);
        end.audiosrc = Go("music");
        end.ROOTUI = Go("ui");
        end.MINIMAP = Go("minimap");
        Host.Run(0.1f);
        Assert.Equal("10", end.enemyleft.text);
        Host.Run(1);
        Assert.False(end.endpoint.activeSelf);
        // Setting totalenemy to 0 by hand starts the ending, which is expected only at about ten
        // seconds: nothing changed at 9.8 s (0.1 + 1 + 8.7), endpoint shown and UI, minimap and
        // music off by 10.05 s, and the complete panel about five seconds after that.
        levelndscript.totalenemy = 0;
        Host.Run(8.7f);
        Assert.True(end.ROOTUI.activeSelf && !end.endpoint.activeSelf);
        Host.Run(0.25f);
        Assert.True(end.endpoint.activeSelf);
        Assert.False(end.ROOTUI.activeSelf || end.MINIMAP.activeSelf || end.audiosrc.activeSelf);
        Assert.False(end.levelcomplete.activeSelf);
        Host.Run(5);
        Assert.True(end.levelcomplete.activeSelf);
    }

    [Fact]
    public void CountdownTicksEveryTwoSecondsAndEndsTheGameAtZero()
    {
        var timer = Go().AddComponent<Coundowntimer>();
        // totaltime 2 counts down one per two seconds: 2 at start, 1 after 2 s, 0 after 4 s, when
        // the over panel shows, time drops to 0.001 and sound is muted.
        timer.totaltime = 2;
        timer.timeleft = Go().AddComponent<Text>();
        timer.over = Go("over", false);
        Host.Step();
        Assert.Equal("2", timer.timeleft.text);
        Host.Run(2);
        Assert.Equal("1", timer.timeleft.text);
        Assert.False(timer.over.activeSelf);
        Host.Run(2);
        Assert.Equal("0", timer.timeleft.text);
        Assert.True(timer.over.activeSelf);
        Assert.Equal((0.001f, 0f), (Time.timeScale, AudioListener.volume));
    }

    [Fact]
    public void FallingIntoOvercubesOrWaterShowsTheFailPanel()
    {
        // Each pass starts a fresh engine; ground is expected to be ignored, while Carcollider or
        // Player brings the over panel between 0.45 s and 0.55 s with sound muted.
        foreach (string tag in new[] { "Carcollider", "Player" })
        {
            Host.Reset();
            var cube = Go().AddComponent<overcubes>();
            cube.over = Go("over", false);
            Enter(cube, Body("ground"));
            Enter(cube, Body(tag));
            Host.Run(0.45f);
            Assert.False(cube.over.activeSelf);
            Host.Run(0.1f);
            Assert.True(cube.over.activeSelf);
            Assert.Equal(0, AudioListener.volume);
        }
        Host.Reset();
        // waterfail2 gets both tags in turn and is expected to show its fail panel between 1.9 s
        // and 2.1 s, also muting sound.
        var water = Go().AddComponent<waterfail2>();
        water.fail = Go("fail", false);
        Enter(water, Body("Carcollider"));
        Enter(water, Body("Player"));
        Host.Run(1.9f);
        Assert.False(water.fail.activeSelf);
        Host.Run(0.2f);
        Assert.True(water.fail.activeSelf);
        Assert.Equal(0, AudioListener.volume);
    }

    [Fact]
    public void EndPointCompletesTheLevelOrGoesFromThirteenToFourteen()
    {
        var end = Go().AddComponent<Endpointscript>();
        end.levelcomplete = Go("complete", false);
        // At level 5 a collider tagged car is expected to do nothing and Player to show the
        // complete panel at once.
        sceneManager.level = 5;
        Enter(end, Body("car"));
        Assert.False(end.levelcomplete.activeSelf);
        Enter(end, Body("Player"));
        Assert.True(end.levelcomplete.activeSelf);

        end.levelcomplete.SetActive(false);
        // Level 13 is the exception: no panel, but after one step the playarea scene is loaded and
        // level becomes 14.
        sceneManager.level = 13;
        Enter(end, Body("Player"));
        Host.Step();
        Assert.False(end.levelcomplete.activeSelf);
        Assert.Equal(("playarea", 14), (Application.loadedLevelName, sceneManager.level));
    }

    [Fact]
    public void LeavecarLetsTheDriverOutAndShowsTheChainMessage()
    {
        // The exit script sits on an object tagged car; a Player entry is expected to leave the
        // driver in, and only Carcollider lets them out and shows the chain message.
        var exit = Go("truck", true, "car").AddComponent<RCCEnterExitCar>();
        var trigger = Go().AddComponent<leavecar>();
        trigger.chainmessge = Go("message", false);
        trigger.leaveCar = true;
        Enter(trigger, Body("Player"));
        Assert.False(exit.driverOut);
        Enter(trigger, Body("Carcollider"));
        Assert.True(exit.driverOut && trigger.chainmessge.activeSelf);
        // The null-conditional makes a missing Rigidbody count as not kinematic, so the check
        // holds either way.
        Assert.False(exit.GetComponent<Rigidbody>()?.isKinematic ?? false);
    }

    [Fact]
    public void LeavecarFinishesTheGameOnTheEndCameraAndCallsTheGameManager()
    {
        // With gameComplete set, a Carcollider entry is expected to enable the Endcam camera and
        // animator, make the car kinematic and keep the chain message hidden; Game_manager's panel
        // follows at four seconds.
        var car = Go("truck", true, "car").AddComponent<Rigidbody>();
        var endcam = Go("Endcam");
        var camera = endcam.AddComponent<Camera>();
        var animator = endcam.AddComponent<Animator>();
        camera.enabled = animator.enabled = false;
        var manager = Go("Game_manager").AddComponent<Game_manager>();
        manager.completepanel = Go("complete", false);
        var trigger = Go().AddComponent<leavecar>();
        trigger.chainmessge = Go("message", false);
        trigger.gameComplete = true;
        Enter(trigger, Body("Carcollider"));
        Assert.True(camera.enabled && animator.enabled && car.isKinematic);
        Assert.False(trigger.chainmessge.activeSelf);
        Host.Run(3.9f);
        Assert.False(manager.completepanel.activeSelf);
        Host.Run(0.2f);
        Assert.True(manager.completepanel.activeSelf);
    }

    [Fact]
    public void PullChainOpensTheBridgeForTheCarAndEndsTheLevelForThePlayer()
    {
        // A Carcollider entry at Open_bridge is expected to enable the animator on
        // bridge_animator.
        var bridge = Go("bridge_animator").AddComponent<Animator>();
        bridge.enabled = false;
        var chain = Go("Open_bridge").AddComponent<pull_chain>();
        chain.gameObject.AddComponent<MeshRenderer>();
        chain.fade = Go("fade", false);
        chain.completepanel = Go("complete", false);
        chain.parent1 = Go("winch");
        chain.parent1.transform.position = new Vector3(10, 0, 0);
        chain.position1 = Go("pose");
        chain.position1.transform.position = new Vector3(12, 0, 0);
        var controls = Go("MobileControls");
        Enter(chain, Body("Carcollider"));
        Assert.True(bridge.enabled);

        var player = Body("Player");
        player.gameObject.AddComponent<Animator>();
        var walker = player.gameObject.AddComponent<ThirdPersonController>();
        // A Player entry is expected to hide the chain mesh, stop the walker, set pull chain and
        // parent the player under the winch at x 22, the winch's 10 plus the pose's 12, rather
        // than the pose's own 12.
        Enter(chain, player);
        Assert.False(chain.GetComponent<MeshRenderer>().enabled || walker.enabled);
        Assert.True(player.GetComponent<Animator>().GetBool("pull chain"));
        Assert.Same(player.transform, chain.parent1.transform.GetChild(0));
        Assert.Equal(new Vector3(22, 0, 0), player.transform.position);
        // MobileControls go off by 0.35 s, the fade shows by 1.75 s with the panel still hidden,
        // and the panel shows by 4.35 s.
        Host.Run(0.35f);
        Assert.False(controls.activeSelf);
        Host.Run(1.4f);
        Assert.True(chain.fade.activeSelf && !chain.completepanel.activeSelf);
        Host.Run(2.6f);
        Assert.True(chain.completepanel.activeSelf);
    }

    [Fact]
    public void SoldierClimbsDownAndOnTheGroundGoesBackToTheMenu()
    {
        // loadcall is cleared first so the ground contact can be seen to set it.
        main_loading_ads.loadcall = false;
        var soldier = Go("soldier");
        var animator = soldier.AddComponent<Animator>();
        var ladder = soldier.AddComponent<Soldierladder>();
        ladder.audio = soldier.AddComponent<AudioSource>();
        // Starting at y 5, the soldier is expected near 3.1 after 1.9 s, about one unit per second
        // down, with the climb sound starting only after two seconds.
        soldier.transform.position = new Vector3(0, 5, 0);
        Host.Run(1.9f);
        Assert.Equal(3.1f, soldier.transform.position.y, 1);
        Assert.False(ladder.audio.isPlaying);
        Host.Run(0.2f);
        Assert.True(ladder.audio.isPlaying);
        // Touching ground is expected to set climbexit and loadcall, stop the sound and stop the
        // descent, then load mainmenu about two seconds later.
        Enter(ladder, Body("ground"));
        Assert.True(animator.GetBool("climbexit") && main_loading_ads.loadcall);
        Assert.False(ladder.audio.isPlaying);
        float y = soldier.transform.position.y;
        Host.Run(1.9f);
        Assert.Equal(y, soldier.transform.position.y);
        Host.Run(0.2f);
        Assert.Equal("mainmenu", Application.loadedLevelName);
    }

    [Fact]
    public void IntroFadesThenSwapsTheHelicopterForThePort()
    {
        // Ground contact shows the fade at once, and after about two seconds the port replaces the
        // helicopter.
        var intro = Go().AddComponent<introscene>();
        intro.fade = Go("fade", false);
        intro.helicopter = Go("helicopter");
        intro.port = Go("port", false);
        Enter(intro, Body("ground"));
        Assert.True(intro.fade.activeSelf);
        Host.Run(2.1f);
        Assert.True(intro.port.activeSelf && !intro.helicopter.activeSelf);
    }

    [Fact]
    public void StartjeepShowsItsEffectsForTwoSeconds()
    {
        // Only the Player tag turns the three parts on; a Carcollider entry leaves them off, and
        // all go off again by 2.1 s.
        var jeep = Go().AddComponent<startjeep>();
        GameObject[] parts = { jeep.strtpart = Go("a", false), jeep.strtpart2 = Go("b", false), jeep.strtpart3 = Go("c", false) };
        Enter(jeep, Body("Carcollider"));
        Assert.False(parts[0].activeSelf);
        Enter(jeep, Body("Player"));
        Assert.All(parts, p => Assert.True(p.activeSelf));
        Host.Run(2.1f);
        Assert.All(parts, p => Assert.False(p.activeSelf));
    }

    [Fact]
    public void OffroadControlsPauseResumeRestartHomeAndNext()
    {
        // Pause sets time and sound to 0 with the panel up, Resume sets both back to 1, and
        // Restart shows the loading panel and then loads scene 1.
        var c = Go().AddComponent<Controlmanager>();
        c.Pausepanel = Go("pause", false);
        c.loding = Go("loading", false);
        Host.Step();
        c.Pause();
        Assert.Equal((0f, 0f, true), (Time.timeScale, AudioListener.volume, c.Pausepanel.activeSelf));
        c.Resume();
        Assert.Equal((1f, 1f), (Time.timeScale, AudioListener.volume));
        Assert.False(c.Pausepanel.activeSelf);
        c.Restart();
        Assert.True(c.loding.activeSelf);
        Host.Step();
        Assert.Equal("1", Application.loadedLevelName);

        // Next at levelnum 3 is expected to store level4 as unlocked, print unlocked, move
        // levelnum to 4 and return to mainmenu; Home shows a StartApp ad before mainmenu.
        Controlmanager.r2 = false;
        Levelselectionoffroad.levelnum = 3;
        Go().AddComponent<Controlmanager>().Next();
        Host.Step();
        Assert.Equal("unlocked", PlayerPrefs.GetString("level4"));
        Assert.True(Printed("unlocked") && Controlmanager.r2);
        Assert.Equal((4, "mainmenu"), (Levelselectionoffroad.levelnum, Application.loadedLevelName));

        Go().AddComponent<Controlmanager>().Home();
        Host.Step();
        Assert.True(Printed("startapp: ad shown"));
        Assert.Equal("mainmenu", Application.loadedLevelName);
    }

    [Fact]
    public void NextAtLevelTenGoesToTheMenuWithoutUnlocking()
    {
        // At levelnum 10 both control managers are expected to leave it at 10, store no level11
        // and still go to mainmenu.
        Levelselectionoffroad.levelnum = 10;
        Go().AddComponent<Controlmanager>().Next();
        Go().AddComponent<controlmanager2>().Next();
        Host.Step();
        Assert.Equal(10, Levelselectionoffroad.levelnum);
        Assert.False(PlayerPrefs.HasKey("level11"));
        Assert.Equal("mainmenu", Application.loadedLevelName);
    }

    [Fact]
    public void MountainControlsPauseResumeRestartHomeAndNext()
    {
        var c = Go().AddComponent<controlmanager2>();
        c.Pausepanel = Go("pause", false);
        c.loding = Go("loading", false);
        Host.Step();
        // controlmanager2 is expected to load a StartApp ad on its first step and to restart into
        // scene 2 instead of 1.
        Assert.True(Printed("startapp: ad loaded"));
        c.Pause();
        Assert.Equal((0f, 0f, true), (Time.timeScale, AudioListener.volume, c.Pausepanel.activeSelf));
        c.Resume();
        Assert.Equal((1f, 1f), (Time.timeScale, AudioListener.volume));
        Assert.False(c.Pausepanel.activeSelf);
        c.Restart();
        Assert.True(c.loding.activeSelf);
        Host.Step();
        Assert.Equal("2", Application.loadedLevelName);

        controlmanager2.r1 = false;
        // levelnum 7 is expected to become 8 with level8 unlocked, the same rule as the offroad
        // Next.
        Levelselectionoffroad.levelnum = 7;
        Go().AddComponent<controlmanager2>().Next();
        Host.Step();
        Assert.True(controlmanager2.r1);
        Assert.Equal("unlocked", PlayerPrefs.GetString("level8"));
        Assert.Equal((8, "mainmenu"), (Levelselectionoffroad.levelnum, Application.loadedLevelName));
        Go().AddComponent<controlmanager2>().Home();
        Host.Step();
        Assert.True(Printed("startapp: ad shown"));
    }

    [Fact]
    public void PauseAndSlowMotionToggleTime()
    {
        var pause = Go().AddComponent<PauseScript>();
        pause.pausemenu = Go("menu", false);
        Host.Step();
        // pause toggles: the first call shows the menu with time 0.001 and volume 0, the second
        // hides it and sets both back to 1.
        pause.pause();
        Assert.True(pause.pausemenu.activeSelf);
        Assert.Equal((0.001f, 0f), (Time.timeScale, AudioListener.volume));
        pause.pause();
        Assert.False(pause.pausemenu.activeSelf);
        Assert.Equal((1f, 1f), (Time.timeScale, AudioListener.volume));

        var slow = Go().AddComponent<mananagetime>();
        // A U press is expected to slow time to 0.1 on the next step and keep it there on the step
        // after; slowtime brings it back to 1.
        Host.Press(KeyCode.U);
        Host.Step();
        Assert.Equal(0.1f, Time.timeScale);
        Host.Step();
        Assert.Equal(0.1f, Time.timeScale);
        slow.slowtime();
        Assert.Equal(1, Time.timeScale);
    }

    [Fact]
    public void CarKitSettingsFollowTheControlAndCameraScripts()
    {
        var change = Go().AddComponent<Control_change>();
        var cam = Go("cam", true, "rccCam").AddComponent<RCC_Camera>();
        // After one step Camera_distance's 7 is expected on the RCC camera, and xtyrerotation at
        // 10 degrees about x with the car at speed 50.
        Go().AddComponent<Camera_distance>().distance1 = 7;
        var car = Go("car", true, "car").AddComponent<RCC_CarControllerV3>();
        car.speed = 50;
        var tyre = Go().AddComponent<xtyrerotation>();
        Host.Step();
        Assert.Equal(7, cam.distance);
        Assert.Equal(10, tyre.transform.eulerAngles.x, 3);
        // Observed through RCC_Settings: both flags start on; with only the accelerometer on, one
        // changeControl turns both on and the next turns both off.
        var settings = RCC_Settings.instance;
        Assert.True(settings.useSteeringWheelForSteering && settings.useAccelerometerForSteering);
        settings.useSteeringWheelForSteering = false;
        change.changeControl();
        Assert.True(settings.useSteeringWheelForSteering && settings.useAccelerometerForSteering);
        change.changeControl();
        Assert.False(settings.useSteeringWheelForSteering || settings.useAccelerometerForSteering);
    }

    [Fact]
    public void PhysicsHelpersPushFreezeSpawnAndReparent()
    {
        var car = Body("Player");
        var body = car.gameObject.AddComponent<Rigidbody>();
        var push = Go().AddComponent<applyforce>();
        // applyforce is expected to ignore aicar and push a Player body along positive x only.
        Enter(push, Body("aicar"));
        Enter(push, car);
        Assert.True(body.velocity.x > 0 && body.velocity.y == 0);

        var ai = Body("aicar");
        var aiBody = ai.gameObject.AddComponent<Rigidbody>();
        // rigidbodysettings is expected to leave the Player body unconstrained and lock rotation
        // and x and z movement on the aicar body.
        var settings = Go().AddComponent<rigidbodysettings>();
        Enter(settings, car);
        Assert.Equal(RigidbodyConstraints.None, body.constraints);
        Enter(settings, ai);
        Assert.Equal(RigidbodyConstraints.FreezeRotation | RigidbodyConstraints.FreezePositionX | RigidbodyConstraints.FreezePositionZ, aiBody.constraints);

        var sparks = Go().AddComponent<contact_particles>();
        sparks.particleSystemPrefab = Go("sparks");
        // Two contact points are expected to print contact twice and put a clone named
        // sparks(Clone) at the first point, (1, 0, 0).
        var hit = new Collision { contacts = new[] { new ContactPoint { point = new Vector3(1, 0, 0) }, new ContactPoint { point = new Vector3(2, 0, 0) } } };
        sparks.gameObject.SendMessage("OnCollisionEnter", hit);
        Assert.Equal(new Vector3(1, 0, 0), GameObject.Find("sparks(Clone)").transform.position);
        Assert.Equal(2, Host.Printed.FindAll(l => l == "contact").Count);

        var parent = Go("cars");
        // carsparent is made inside Host.Build and is expected to move its own object under the
        // given parent.
        Host.Build(() => Go("ai car").AddComponent<carsparent>().parent = parent.transform);
        Assert.Equal("ai car", parent.transform.GetChild(0).name);

        var truck = Go().AddComponent<randomtruck_manager>();
        // After one step one of the five colours is expected on, allCars is filled from the first
        // two children in order so v2 is left out, and the frame rate is set to 60.
        truck.colors = new[] { Go("c0", false), Go("c1", false), Go("c2", false), Go("c3", false), Go("c4", false) };
        var vehicles = Go().AddComponent<Vehicle_Manager>();
        vehicles.allCars = new Transform[2];
        for (int i = 0; i < 3; i++) Go("v" + i).transform.SetParent(vehicles.transform);
        Host.Step();
        Assert.Equal(60, Application.targetFrameRate);
        Assert.Single(truck.colors, c => c.activeSelf);
        Assert.Equal(new[] { "v0", "v1" }, System.Array.ConvertAll(vehicles.allCars, t => t.name));
    }

    [Fact]
    public void AimingScriptsFaceTheirTargetsAndAiLimitsSnapsYaw()
    {
        // Arrow_lookAt is expected to face east at yaw 90, then west at 270 after Changetarget;
        // Towing_car faces north at yaw 0.
        var arrow = Go().AddComponent<Arrow_lookAt>();
        arrow.Target1 = Go("east").transform;
        arrow.Target1.position = new Vector3(5, 0, 0);
        var tow = Go().AddComponent<Towing_car>();
        tow.car = Go("north");
        tow.car.transform.position = new Vector3(0, 0, 5);
        // aiLimits is expected to turn a yaw of -10 to 95 and leave 100 as it is.
        var limits = Go().AddComponent<aiLimits>();
        limits.transform.eulerAngles = new Vector3(0, -10, 0);
        var inside = Go().AddComponent<aiLimits>();
        inside.transform.eulerAngles = new Vector3(0, 100, 0);
        Host.Step();
        Assert.Equal(90, arrow.transform.eulerAngles.y, 3);
        Assert.Equal(0, tow.transform.eulerAngles.y, 3);
        Assert.Equal(95, limits.transform.eulerAngles.y, 3);
        Assert.Equal(100, inside.transform.eulerAngles.y, 3);
        var west = Go("west").transform;
        west.position = new Vector3(-5, 0, 0);
        arrow.Changetarget(west);
        Host.Step();
        Assert.Equal(270, arrow.transform.eulerAngles.y, 3);
    }

    [Fact]
    public void MoversTurnAndMoveWithFrameTime()
    {
        // Mover adds the component to a new object and returns its transform; each check reads how
        // far that object turned or moved in one second.
        Transform Mover<T>(string name = "go") where T : MonoBehaviour, new() => Go(name).AddComponent<T>().transform;
        var tyre = Mover<Tyrerotation>();
        var tyres = Mover<rotate_Tyres>();
        var drum = Mover<rotatedrum>();
        var guns = Mover<rotategunsNewBehaviourScript>();
        var sign = Mover<rotateobject>();
        // The same rotateobject script is expected to turn the object named kanty dar about x to
        // 300, while the one named go turns about y to 30.
        var blade = Mover<rotateobject>("kanty dar");
        var rotor = Mover<halicopter>();
        var flight = Mover<translatehelicopter>();
        Go().AddComponent<applybrakes>();
        Host.Run(1);
        Assert.Equal(50, tyre.eulerAngles.z, 1);
        Assert.Equal(80, tyres.eulerAngles.x, 1);
        Assert.Equal(320, drum.eulerAngles.y, 1);
        Assert.Equal(15, guns.eulerAngles.y, 1);
        Assert.Equal(30, sign.eulerAngles.y, 1);
        Assert.Equal(300, blade.eulerAngles.x, 1);
        Assert.Equal(60, rotor.eulerAngles.y, 1);
        Assert.Equal(-10, flight.position.z, 2);
    }
}
