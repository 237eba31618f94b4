/*
 * Drives the in-level gameplay scripts through their button handlers, trigger and collision
 * callbacks, and timed frames, then checks which objects are active and which calls were logged.
 * Scene.Off hides chosen objects first, so that a later activation can be seen. Scene.Touch is
 * given a callback name and a tag. Engine.Run advances by seconds, so each delay is checked just
 * before and just after its expected moment; a two-second delay, for example, uses 1.9 then 0.2.
 * Several scripts share static flags, such as PickPassenger1.Check_Brake, RCC_Camera.CameraFocus
 * and the Check_Traffic flags, and tests set these before relying on them.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class DrivingTests
{
    [Fact]
    public void Controls()
    {
        Scene.New();
        var gas = Scene.Add<Gas>("Gas");
        gas.Button.AddComponent<Animation>();
        // OUT hides every Gas_ object and IN shows them all. Each call plays a clip on the button,
        // checked in the log below.
        gas.OUT();
        Assert.DoesNotContain(gas.Gas_, g => g.activeSelf);
        gas.IN();
        Assert.All(gas.Gas_, g => Assert.True(g.activeSelf));
        var left = Scene.Add<Left>("Left");
        left.Button.AddComponent<Animation>();
        left.IN();
        left.OUT();
        // Substring(15) strips the 15-character "Animation.Play " prefix, leaving the object path
        // and the clip name.
        Assert.Equal(new[] { "Gas/Button GasOUT", "Gas/Button GasIN", "Left/Button LeftIN", "Left/Button LeftOUT" },
            Engine.Log.Where(l => l.StartsWith("Animation.Play ")).Select(l => l.Substring(15)));

        var horn = Scene.Add<Horn>("Horn");
        var image = horn.gameObject.AddComponent<Image>();
        // The horn shows On and Off and disables its Image for about a second: the image is still
        // disabled at 0.9 s, and by 1.1 s it is restored with both objects hidden.
        Scene.Off(horn.On, horn.Off);
        horn.Horn_Button();
        Assert.True(horn.On.activeSelf && horn.Off.activeSelf && !image.enabled);
        Engine.Run(0.9f);
        Assert.False(image.enabled);
        Engine.Run(0.2f);
        Assert.True(image.enabled && !horn.On.activeSelf && !horn.Off.activeSelf);

        // Camera cycles through four views: Front only after the first press, neither after the
        // third, Lights only after the fourth.
        var view = Scene.Add<Camera_Script2>("View");
        view.Camera();
        Assert.True(view.Front.activeSelf && !view.Lights.activeSelf);
        view.Camera();
        view.Camera();
        Assert.False(view.Front.activeSelf || view.Lights.activeSelf);
        view.Camera();
        Assert.True(view.Lights.activeSelf && !view.Front.activeSelf);

        var control = Scene.Add<Control>("Control");
        var settings = RCC_Settings.instance;
        // Starting from a timeScale of 0 shows that SetTilt also restores it to 1.
        Time.timeScale = 0;
        control.SetTilt();
        // Each control mode activates exactly one of the first three CB objects: tilt the third,
        // steering the second, SetAcceleorometer the first. SetAcceleorometer also leaves both RCC
        // steering flags false.
        Assert.Equal(new[] { false, false, true }, control.CB.Take(3).Select(c => c.activeSelf));
        Assert.True(settings.useAccelerometerForSteering && !settings.useSteeringWheelForSteering);
        Assert.Equal(1, Time.timeScale);
        control.SetSteering();
        Assert.Equal(new[] { false, true, false }, control.CB.Take(3).Select(c => c.activeSelf));
        Assert.True(settings.useSteeringWheelForSteering && !settings.useAccelerometerForSteering);
        control.SetAcceleorometer();
        Assert.Equal(new[] { true, false, false }, control.CB.Take(3).Select(c => c.activeSelf));
        Assert.False(settings.useSteeringWheelForSteering || settings.useAccelerometerForSteering);

        // CheckCam has set CameraFocus by 0.9 s. Once 1.1 s have passed, a reset to false is no
        // longer overwritten.
        RCC_Camera.CameraFocus = false;
        new GameObject("Cam").AddComponent<CheckCam>();
        Engine.Run(0.9f);
        Assert.True(RCC_Camera.CameraFocus);
        Engine.Run(0.2f);
        RCC_Camera.CameraFocus = false;
        Engine.Step();
        Assert.False(RCC_Camera.CameraFocus);
    }

    [Fact]
    public void HandBrakeFreezesTheBusAfterTwoSecondsUnlessReleased()
    {
        Scene.New();
        var brake = Scene.Add<HandBrake>("Brake");
        var bus = brake.Bus.AddComponent<Rigidbody>();
        brake.Button.AddComponent<Animation>();
        // Check_Brake is static and is read by PickPassenger1, so it is cleared before the brake
        // is used.
        PickPassenger1.Check_Brake = false;

        // IN sets Check_Brake and makes the bus kinematic after two seconds: not yet at 1.9 s,
        // frozen by 2.1 s.
        brake.IN();
        Assert.True(PickPassenger1.Check_Brake);
        Assert.True(Scene.Logged("Animation.Play Brake/Button HandBrakeIN"));
        Engine.Run(1.9f);
        Assert.False(bus.isKinematic);
        Engine.Run(0.2f);
        Assert.True(bus.isKinematic);
        // OUT releases the bus at once and hides every Hand_Brake object.
        brake.OUT();
        Assert.False(bus.isKinematic);
        Assert.DoesNotContain(brake.Hand_Brake, h => h.activeSelf);

        brake.IN();
        Assert.All(brake.Hand_Brake, h => Assert.True(h.activeSelf));
        // Releasing after one second cancels the pending freeze, so the bus is still not kinematic
        // two seconds later.
        Engine.Run(1);
        brake.OUT();
        Engine.Run(2);
        Assert.False(bus.isKinematic);
    }

    [Fact]
    public void PickUps()
    {
        Scene.New();
        var stop = Scene.Add<PickPassenger1>("Stop");
        stop.PickPassenger.SetActive(false);
        PickPassenger1.Check_Brake = false;
        // PickPassenger appears only while the brake flag is set, and leaving the trigger both
        // hides it and clears the flag.
        Scene.Touch(stop, "OnTriggerStay", "Player");
        Assert.False(stop.PickPassenger.activeSelf);
        PickPassenger1.Check_Brake = true;
        Scene.Touch(stop, "OnTriggerStay", "Player");
        Assert.True(stop.PickPassenger.activeSelf);
        Scene.Touch(stop, "OnTriggerExit", "Player");
        Assert.False(stop.PickPassenger.activeSelf || PickPassenger1.Check_Brake);

        var text = Scene.Add<PickPassengers>("Text");
        // PickPassengersText hides on exit and shows while the player stays in the trigger.
        Scene.Touch(text, "OnTriggerExit", "Player");
        Assert.False(text.PickPassengersText.activeSelf);
        Scene.Touch(text, "OnTriggerStay", "Player");
        Assert.True(text.PickPassengersText.activeSelf);

        // Each ArmyN type is found by name in the same assembly. It ignores the next zone's tag (n
        // % 5 + 1, so Army5 ignores Army1); on its own tag it shows its five Bus N_DummyArmy
        // objects and deactivates its own object.
        for (int n = 1; n <= 5; n++)
        {
            var zone = new GameObject("Army" + n).AddComponent(typeof(Army1).Assembly.GetType("Army" + n));
            Engine.Fill(zone, 5);
            var shown = Enumerable.Range(0, 5).Select(i => Engine.Find("Army" + n + "/Bus" + n + "_DummyArmy[" + i + "]")).ToArray();
            Scene.Off(shown);
            Scene.Touch(zone, "OnTriggerEnter", "Army" + (n % 5 + 1));
            Assert.True(zone.gameObject.activeSelf);
            Scene.Touch(zone, "OnTriggerEnter", "Army" + n);
            Assert.False(zone.gameObject.activeSelf);
            Assert.All(shown, d => Assert.True(d.activeSelf));
        }
        // Once the fifth zone is done, Army5's CloseDoor is active.
        Assert.True(Engine.Find("Army5/CloseDoor").activeSelf);

        // Boy_Play switches from Boy1 to Boy2 at about three seconds: still Boy1 at 2.9 s, Boy2 by
        // 3.1 s.
        var boy = Scene.Add<Boy_Play>("Boy");
        Engine.Run(2.9f);
        Assert.True(boy.Boy1.activeSelf && !boy.Boy2.activeSelf);
        Engine.Run(0.2f);
        Assert.True(boy.Boy2.activeSelf && !boy.Boy1.activeSelf);
    }

    [Fact]
    public void ArmyDropCompletesTheLevel()
    {
        Scene.New();
        LanteVexADS.showads = "01";
        // Both static level flags are set, so completion reports Level_Complete for 3 and 14 and
        // then clears them.
        ArmyDrop.Level3 = ArmyDrop.Level14 = true;
        var drop = Scene.Add<ArmyDrop>("Drop", 25);
        Scene.Off(drop.Army);
        drop.LC.SetActive(false);
        // The first step shows Army[0], and each second after that shows the next Army entry. By 1
        // s Army_Sit[5] is on while [4] is off, and by 4.1 s Army[4] and Army_Sit[20] are on.
        Engine.Step();
        Assert.True(drop.Army[0].activeSelf && !drop.Army[1].activeSelf);
        Engine.Run(1);
        Assert.True(drop.Army[1].activeSelf && !drop.Army_Sit[4].activeSelf && drop.Army_Sit[5].activeSelf);
        Engine.Run(3.1f);
        Assert.True(drop.Army[4].activeSelf && drop.Army_Sit[20].activeSelf);
        // LC is still off at 9.9 s and on by 10.1 s. At that point Levels and Army_Sit[24] are
        // hidden, Vungle has been queried once, and the medium rectangle banner is shown.
        Engine.Run(5.8f);
        Assert.False(drop.LC.activeSelf);
        Engine.Run(0.2f);

        Assert.True(drop.LC.activeSelf && !drop.Levels.activeSelf && !drop.Army_Sit[24].activeSelf);
        Assert.Equal(1, Scene.Count("Vungle.isAdvertAvailable"));
        Assert.True(Scene.Logged("Admob.showBannerRelative MediumRectangle BOTTOM_LEFT 0 defaultBanner"));
        // Substring(37) drops the 37-character "Analytics.CustomEvent Level_Complete " prefix,
        // leaving the key=value part.
        Assert.Equal(new[] { "Level_Complete=3", "Level_Complete=14" },
            Engine.Log.Where(l => l.StartsWith("Analytics.CustomEvent Level_Complete ")).Select(l => l.Substring(37)));
        Assert.False(ArmyDrop.Level3 || ArmyDrop.Level14);
    }

    [Fact]
    public void Parking()
    {
        Scene.New();
        var spot = Scene.Add<ParkCheck>("Spot");
        // Park shows only while the player stays in the spot and hides on exit.
        Scene.Touch(spot, "OnTriggerExit", "Player");
        Assert.False(spot.Park.activeSelf);
        Scene.Touch(spot, "OnTriggerStay", "Player");
        Assert.True(spot.Park.activeSelf);

        // Park_2 makes the bus kinematic, opens Parking_Pannel and hides ControlButtons. Of the
        // indexed entries, only collider 0, P_Button[0] and C_Time[0] end up active.
        var park = Scene.Add<ParkCheck_LC>("Park", 2);
        var bus = park.Bus.AddComponent<Rigidbody>();
        var colliders = park.P_BoxColliders.Select(c => c.AddComponent<BoxCollider>()).ToArray();
        Scene.Off(park.Parking_Pannel, park.LevelComplete, park.C_Stars[0], park.C_Stars[1]);
        park.Park_2();
        Assert.True(bus.isKinematic && park.Parking_Pannel.activeSelf && colliders[0].enabled);
        Assert.False(colliders[1].enabled || park.P_Button[1].activeSelf || park.C_Time[1].activeSelf || park.ControlButtons.activeSelf);
        Assert.True(park.P_Button[0].activeSelf && park.C_Time[0].activeSelf);
        // At five seconds (off at 4.9 s, on by 5.1 s), C_Stars[1] and LevelComplete show and
        // Parking_Pannel hides, while C_Stars[0] stays off.
        Engine.Run(4.9f);
        Assert.False(park.C_Stars[1].activeSelf);
        Engine.Run(0.2f);
        Assert.True(park.C_Stars[1].activeSelf && park.LevelComplete.activeSelf && !park.Parking_Pannel.activeSelf);
        Assert.False(park.C_Stars[0].activeSelf);

        // Park_1 disables collider 0 and hides P_Button[0] and C_Time[0], and after five seconds
        // C_Stars[0] is on.
        park.Park_1();
        Engine.Run(5.1f);
        Assert.False(colliders[0].enabled || park.P_Button[0].activeSelf || park.C_Time[0].activeSelf);
        Assert.True(park.C_Stars[0].activeSelf);
    }

    [Fact]
    public void HitsFillTheBarOncePerContact()
    {
        Scene.New();
        var wall = Scene.Add<CheckHit>("Wall");
        var hud = Scene.Add<GameOverHit>("Hud");
        wall.Fill.fillAmount = 0;
        Scene.Off(hud.HitObjects);
        hud.GameOverPannel.SetActive(false);
        Engine.Step();

        // Only Player contacts count, and the two Player contacts in one frame add a single hit:
        // the fill goes from 0 to 0.2 and only HitObjects[0] shows.
        Scene.Touch(wall, "OnCollisionEnter", "Untagged");
        Scene.Touch(wall, "OnCollisionEnter", "Player");
        Scene.Touch(wall, "OnCollisionEnter", "Player");
        Engine.Step();
        Assert.Equal(0.2f, wall.Fill.fillAmount, 0.001f);
        Assert.Equal(new[] { true, false, false, false, false }, hud.HitObjects.Select(h => h.activeSelf));
        Assert.True(Scene.Logged("Debug.Log Hit"));

        // Each later hit, on its own frame, adds 0.2. The fifth fills the bar to 1, but
        // GameOverPannel appears only on the following step, not during the touch.
        for (int hit = 2; hit <= 5; hit++)
        {
            Scene.Touch(wall, "OnCollisionEnter", "Player");
            Assert.False(hud.GameOverPannel.activeSelf);
            Engine.Step();
        }
        Assert.All(hud.HitObjects, h => Assert.True(h.activeSelf));
        Assert.True(hud.GameOverPannel.activeSelf);
    }

    [Fact]
    public void Mines()
    {
        Scene.New();
        var mine = Scene.Add<MinesBlast>("Mine");
        var bus = mine.Bus.AddComponent<Rigidbody>();
        var car = mine.Bus.AddComponent<RCC_CarControllerV3>();
        Scene.Off(mine.Blast, mine.Effect, mine.BusGlass, mine.BusBlast, mine.GameOver);
        Engine.Step();

        // After the player enters, blast and effect show at once with Front and Mines hidden. By
        // 0.45 s glass and bus blast show and the car and controls are off; by 1.05 s Blast is
        // gone; by 1.55 s the bus is kinematic; GameOver appears between 8.35 and 8.45 s.
        Scene.Touch(mine, "OnTriggerEnter", "Player");
        Assert.True(mine.Blast.activeSelf && mine.Effect.activeSelf && !mine.Front.activeSelf && !mine.Mines.activeSelf);
        Engine.Run(0.45f);
        Assert.True(mine.BusGlass.activeSelf && mine.BusBlast.activeSelf && mine.Blast.activeSelf);
        Assert.False(car.enabled || mine.ControllButtons.activeSelf);
        Engine.Run(0.6f);
        Assert.False(mine.Blast.activeSelf || bus.isKinematic);
        Engine.Run(0.5f);
        Assert.True(bus.isKinematic);
        Engine.Run(6.8f);
        Assert.False(mine.GameOver.activeSelf);
        Engine.Run(0.1f);
        Assert.True(mine.GameOver.activeSelf);
    }

    [Fact]
    public void Traffic()
    {
        Scene.New();
        var junction = Scene.Add<CheckTraffic>("Junction");
        junction.T2.SetActive(false);
        // Entering the junction shows T2 and hides T1.
        Scene.Touch(junction, "OnTriggerEnter", "Player");
        Assert.True(junction.T2.activeSelf && !junction.T1.activeSelf);

        var spline = new GameObject("Road").AddComponent<CurvySpline>();
        spline.enabled = false;
        spline.gameObject.AddComponent<Check_Traffic>();
        // The spline is enabled on a step until Traffic_Stop is set. That flag disables the spline
        // and is cleared, and Traffic_Start enables the spline again.
        Engine.Step();
        Assert.True(spline.enabled);
        Check_Traffic.Traffic_Stop = true;
        Engine.Step();
        Assert.False(spline.enabled || Check_Traffic.Traffic_Stop);
        Check_Traffic.Traffic_Start = true;
        Engine.Step();
        Assert.True(spline.enabled);
    }

    [Fact]
    public void Helicopter()
    {
        Scene.New();
        var heli = Scene.Add<HeliDestroy>("Heli");
        var sound = heli.HideObjects[0].AddComponent<AudioSource>();
        var mesh = heli.HideObjects[0].AddComponent<MeshRenderer>();
        sound.enabled = false;
        Scene.Off(heli.Missile_Effect, heli.Effect1, heli.Effect2);
        // The Player tag changes nothing. The Shoot tag enables the sound, hides the mesh and
        // Shoot_Missile_Effect, and shows the missile and both effects.
        Scene.Touch(heli, "OnTriggerEnter", "Player");
        Assert.True(mesh.enabled);
        Scene.Touch(heli, "OnTriggerEnter", "Shoot");
        Assert.True(sound.enabled && !mesh.enabled && !heli.Shoot_Missile_Effect.activeSelf);
        Assert.True(heli.Missile_Effect.activeSelf && heli.Effect1.activeSelf && heli.Effect2.activeSelf);

        var fan = new GameObject("Fan").AddComponent<HeliFanRotation>();
        var body = new GameObject("Body").AddComponent<HeliRotation>();
        // After 0.5 seconds the fan's y angle reads 40 and the body's z angle reads 110.
        Engine.Run(0.5f);
        Assert.Equal(40, fan.transform.eulerAngles.y, 0.01f);
        Assert.Equal(110, body.transform.eulerAngles.z, 0.01f);
    }

    [Fact]
    public void LevelPauseMenu()
    {
        Scene.New();
        LanteVexADS.showads = "01";
        var menu = Scene.Add<ButtonCode2>("Menu");
        var music = new GameObject("Music").AddComponent<AudioSource>();
        music.gameObject.AddComponent<Sound3>();
        Scene.Off(menu.PausePannel, menu.Loading);
        Engine.Step();

        // Pause stops time, shows the panel and the medium rectangle banner, and the music stops
        // on the next frame. Resume reverses all three.
        menu.Pause();
        Assert.True(menu.PausePannel.activeSelf);
        Assert.Equal(0, Time.timeScale);
        Assert.True(Scene.Logged("Admob.showBannerRelative MediumRectangle BOTTOM_LEFT 0 defaultBanner"));
        Engine.Step();
        Assert.False(music.isPlaying);
        menu.Resume();
        Assert.False(menu.PausePannel.activeSelf);
        Assert.Equal(1, Time.timeScale);
        Engine.Step();
        Assert.True(music.isPlaying);
        // After two pauses, only one Unity Ads readiness query has been logged.
        menu.Pause();
        Assert.Equal(1, Scene.Count("Advertisement.IsReady"));

        // MainMenu sets Main to 1, clears Level, Garage and Restart1, shows Loading, and loads
        // Environment only after two seconds.
        menu.MainMenu();
        Assert.True(menu.Loading.activeSelf);
        Assert.Equal(new[] { 0, 0, 1, 0 }, new[] { "Level", "Garage", "Main", "Restart1" }.Select(PlayerPrefs.GetInt));
        Engine.Run(1.9f);
        Assert.False(Scene.Logged("LoadScene Environment"));
        Engine.Run(0.2f);
        Assert.Equal("LoadScene Environment", Engine.Log.Last());

        // Garage sets Garage and clears Main. Restart clears Garage, Main and Restart1, restores
        // timeScale from 0 to 1 and loads Environment at once.
        menu.Garage();
        Assert.Equal(new[] { 1, 0 }, new[] { "Garage", "Main" }.Select(PlayerPrefs.GetInt));
        PlayerPrefs.SetInt("Restart1", 1);
        Time.timeScale = 0;
        menu.Restart();
        Assert.Equal(new[] { 0, 0, 0 }, new[] { "Garage", "Main", "Restart1" }.Select(PlayerPrefs.GetInt));
        Assert.Equal(1, Time.timeScale);
        Assert.Equal("LoadScene Environment", Engine.Log.Last());
    }

    [Fact]
    public void LevelButtons()
    {
        Scene.New();
        var buttons = Scene.Add<ButtonsCode>("Buttons");
        var levels = Scene.Add<Restart>("Levels");
        Scene.Off(buttons.PausePannel, buttons.FreeModePausePannel, buttons.MainMenuP, buttons.GarageP, buttons.Load, buttons.MLoad);
        buttons.Pause();
        Assert.True(buttons.PausePannel.activeSelf && Time.timeScale == 0);
        buttons.Resume();
        Assert.True(!buttons.PausePannel.activeSelf && Time.timeScale == 1);
        buttons.FreeModePause();
        Assert.True(buttons.FreeModePausePannel.activeSelf && Time.timeScale == 0);
        buttons.FreeModeResume();
        Assert.True(!buttons.FreeModePausePannel.activeSelf && Time.timeScale == 1);

        // Restart's level panel follows Restart1: it is shown while the key is 1 and hidden once
        // Main has cleared it.
        PlayerPrefs.SetInt("Restart1", 1);
        Engine.Step();
        Assert.True(levels.levelpannel.activeSelf);
        buttons.Main();
        Engine.Step();
        Assert.False(levels.levelpannel.activeSelf);

        string[] keys = { "Level", "Main", "Restart1", "Garage", "FMode", "SMode" };
        PlayerPrefs.SetInt("Level", 4);
        RestartCode.Cam = false;
        // RestartFreeMode clears every key in the list except FMode, which it sets to 1, and it
        // also sets RestartCode.Cam. Restart then clears FMode, and Next clears Level and restores
        // timeScale.
        buttons.RestartFreeMode();
        Assert.Equal(new[] { 0, 0, 0, 0, 1, 0 }, keys.Select(PlayerPrefs.GetInt));
        Assert.True(RestartCode.Cam);
        buttons.Restart();
        Assert.Equal(0, PlayerPrefs.GetInt("FMode"));
        PlayerPrefs.SetInt("Level", 4);
        Time.timeScale = 0;
        buttons.Next();
        Assert.Equal(0, PlayerPrefs.GetInt("Level"));
        Assert.Equal(1, Time.timeScale);
        // RestartFreeMode, Restart and Next each load Environment once, which gives three loads.
        Assert.Equal(3, Scene.Count("LoadScene Environment"));

        buttons.PausePannel.SetActive(true);
        // MainMenu and Garage each set only their own key, show their panel and loading screen,
        // and load Environment, which brings the count to five. MainMenu also hides PausePannel
        // and RCCMainCamera.
        buttons.MainMenu();
        Assert.Equal(new[] { 0, 1, 0, 0, 0, 0 }, keys.Select(PlayerPrefs.GetInt));
        Assert.True(buttons.MainMenuP.activeSelf && buttons.Load.activeSelf);
        Assert.False(buttons.PausePannel.activeSelf || buttons.RCCMainCamera.activeSelf);
        buttons.Garage();
        Assert.Equal(new[] { 0, 0, 0, 1, 0, 0 }, keys.Select(PlayerPrefs.GetInt));
        Assert.True(buttons.GarageP.activeSelf && buttons.MLoad.activeSelf);
        Assert.Equal(5, Scene.Count("LoadScene Environment"));
    }

    [Fact]
    public void LevelSound()
    {
        Scene.New();
        // Music plays until PauseSound is set while S is 1. Setting S back to 0 makes it play
        // again.
        Sound3.PauseSound = Sound3.PauseSoundoff = false;
        var music = new GameObject("Music").AddComponent<AudioSource>();
        music.gameObject.AddComponent<Sound3>();
        Engine.Step();
        Assert.True(music.isPlaying);
        PlayerPrefs.SetInt("S", 1);
        Sound3.PauseSound = true;
        Engine.Step();
        Assert.False(music.isPlaying);
        PlayerPrefs.SetInt("S", 0);
        Engine.Step();
        Assert.True(music.isPlaying);
    }
}
