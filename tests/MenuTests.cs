/*
 * Drives the game's menu, level, reward and button scripts frame by frame and checks what they
 * leave behind: saved PlayerPrefs keys, which objects are active, Time.timeScale, the active scene
 * and the exact lines in Engine.Log. Each test starts with Scene.New, which resets the engine,
 * clears saved keys and blanks the static ad fields. It then attaches scripts with Scene.Add and
 * advances with Engine.Step or Engine.Run. Tests share this global state, which is why test
 * parallelization is turned off. StarsShown and OneShown build a small scene, step once and reduce
 * the result to a string or a count.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class MenuTests
{
    [Fact]
    public void LoadingScreen()
    {
        Scene.New();
        // Every key starts nonzero, so the zeros checked below show the loader reset each one
        // rather than leaving defaults.
        foreach (var key in new[] { "Level", "Garage", "Restart1", "FMode", "SMode", "GamePlay" }) PlayerPrefs.SetInt(key, 3);
        // A paused time scale lets the test show that the loader puts it back to 1.
        Time.timeScale = 0;
        Scene.Add<LoadingAssets>("Loading");
        Engine.Step();

        foreach (var key in new[] { "Level", "Garage", "Restart1", "FMode", "SMode", "GamePlay" }) Assert.Equal(0, PlayerPrefs.GetInt(key));
        Assert.Equal(1, PlayerPrefs.GetInt("Main"));
        Assert.Equal(1, Time.timeScale);
        Assert.Equal("Environment", SceneManager.GetActiveScene().name);
        // The completion line is expected only after a second frame, one frame after the switch to
        // Environment.
        Engine.Step();
        Assert.True(Scene.Logged("Debug.Log Loading complete"));
    }

    [Fact]
    public void PanelsFollowKeys()
    {
        Scene.New();
        var menu = Scene.Add<MainMenuCheck>("Menu");
        var levels = Scene.Add<Restart>("Levels");
        PlayerPrefs.SetInt("Main", 1);
        Engine.Step();
        Assert.True(menu.MainPannel.activeSelf);
        Assert.False(levels.levelpannel.activeSelf);

        // Panels are expected to follow the keys each frame, so flipping Main to 0 and Restart1 to
        // 1 swaps which panel is visible.
        PlayerPrefs.SetInt("Main", 0);
        PlayerPrefs.SetInt("Restart1", 1);
        Engine.Step();
        Assert.False(menu.MainPannel.activeSelf);
        Assert.True(levels.levelpannel.activeSelf);
    }

    [Fact]
    public void MainMenu()
    {
        Scene.New();
        // Set before the menu starts so that its startup sees this value; the next Scene.New
        // clears it.
        LanteVexADS.showads = "01";
        var menu = Scene.Add<MainMenuCode>("Menu");
        // Hiding these first means any later activeSelf of true was caused by the menu calls.
        Scene.Off(menu.SettingPannel, menu.ExitPannel, menu.SoundOFF);
        Engine.Step();
        Assert.True(Scene.Logged("Analytics.CustomEvent GameStarted  GameStarted =1"));

        // The stored flag and the object names run opposite ways: SoundOn1 stores S=1 and shows
        // SoundOFF, and SoundOff1 stores 0 and shows SoundOn.
        menu.SoundOn1();
        Assert.True(menu.SoundOFF.activeSelf && !menu.SoundOn.activeSelf);
        Assert.Equal(1, PlayerPrefs.GetInt("S"));
        menu.SoundOff1();
        Assert.True(menu.SoundOn.activeSelf && !menu.SoundOFF.activeSelf);
        Assert.Equal(0, PlayerPrefs.GetInt("S"));

        PlayerPrefs.SetInt("Main", 1);
        PlayerPrefs.SetInt("Restart1", 1);
        // Main and Restart1 were preset to 1, so their zeros prove play cleared them; Garage
        // becomes 1 and FMode and SMode stay 0.
        menu.play();
        Assert.Equal(new[] { 0, 0, 1, 0, 0 }, new[] { "Main", "Restart1", "Garage", "FMode", "SMode" }.Select(PlayerPrefs.GetInt));
        Assert.False(menu.MainMenu.activeSelf);
        // Last() requires the top-right banner request to be the final line play logs.
        Assert.Equal("Admob.showBannerRelative Banner TOP_RIGHT 0 defaultBanner", Engine.Log.Last());
        Assert.True(Scene.Logged("Analytics.CustomEvent Garage  Garage =1"));

        menu.Setting();
        Assert.True(menu.SettingPannel.activeSelf);
        Assert.True(Scene.Logged("Admob.showBannerRelative MediumRectangle BOTTOM_LEFT 0 defaultBanner"));
        menu.Back();
        Assert.False(menu.SettingPannel.activeSelf);

        menu.RateUs();
        menu.More();
        menu.PrivacyPolicy();
        // Each of the three calls is expected to open one https URL.
        Assert.Equal(3, Scene.Count("Application.OpenURL https://"));

        menu.Exit();
        menu.No();
        Assert.False(menu.ExitPannel.activeSelf);
        menu.Exit();
        Assert.True(menu.ExitPannel.activeSelf);
        // Across both Exit calls, exactly one ad-availability query is logged.
        Assert.Equal(1, Scene.Count("Vungle.isAdvertAvailable"));
        menu.Yes();
        Assert.Equal("Application.Quit", Engine.Log.Last());
    }

    [Fact]
    public void LevelLocks()
    {
        Scene.New();
        var locks = Scene.Add<LevelsLockCode>("Locks");
        // The gate scripts PlayerPref1 to PlayerPref13 are looked up by name, and gate n writes
        // Lock(n+1): PlayerPref1 sets Lock2 and PlayerPref13 sets Lock14.
        for (int n = 1; n <= 13; n++)
        {
            var gate = new GameObject("Gate" + n).AddComponent(typeof(LevelsLockCode).Assembly.GetType("PlayerPref" + n));
            // A contact from an object tagged Army1 must leave the lock at 0; only a Player
            // contact sets it to 1.
            Scene.Touch(gate, "OnTriggerEnter", "Army1");
            Assert.Equal(0, PlayerPrefs.GetInt("Lock" + (n + 1)));
            Scene.Touch(gate, "OnTriggerEnter", "Player");
            Assert.Equal(1, PlayerPrefs.GetInt("Lock" + (n + 1)));
        }
        // Lock2 to Lock14 are all 1 except Lock9, so the object shown only for a 0 key is Lock9's.
        PlayerPrefs.SetInt("Lock9", 0);
        Engine.Step();

        for (int n = 2; n <= 14; n++) Assert.Equal(n == 9, Engine.Find("Locks/Lock" + n).activeSelf);
    }

    [Fact]
    public void Stars()
    {
        // Each string lists stars 0 to 2 as 1 for shown and 0 for hidden; for example,
        // CheckStars_L1_2 with CheckStars_L1_SL is expected to show the first two stars, giving
        // 110.
        Assert.Equal("100", StarsShown<CheckStars_L1, CheckStars_L1_SL>());
        Assert.Equal("110", StarsShown<CheckStars_L1_2, CheckStars_L1_SL>());
        Assert.Equal("111", StarsShown<CheckStars_L1_3, CheckStars_L1_SL>());
        Assert.Equal("100", StarsShown<CheckStars2_L1, CheckStars_L2_SL>());
        Assert.Equal("110", StarsShown<CheckStars2_L2, CheckStars_L2_SL>());
        Assert.Equal("111", StarsShown<CheckStars2_L3, CheckStars_L2_SL>());
        Assert.Equal(1, OneShown<CheckStars>(3));
        Assert.Equal(1, OneShown<CheckStars2>(3));
    }

    static string StarsShown<TResult, TStars>() where TResult : MonoBehaviour where TStars : MonoBehaviour
    {
        Scene.New();
        Scene.Add<TResult>("Result");
        // Three star slots, indexed Star[0] to Star[2].
        Scene.Add<TStars>("Stars", 3);
        Engine.Step();
        return string.Concat(Enumerable.Range(0, 3).Select(i => Engine.Find("Stars/Star[" + i + "]").activeSelf ? "1" : "0"));
    }

    static int OneShown<T>(int n) where T : MonoBehaviour
    {
        Scene.New();
        Scene.Add<T>("Pick", n);
        var levels = Enumerable.Range(0, n).Select(i => Engine.Find("Pick/Levels[" + i + "]")).ToArray();
        // All levels start hidden, so the count reflects only what the script switched on.
        Scene.Off(levels);
        Engine.Step();
        return levels.Count(l => l.activeSelf);
    }

    [Fact]
    public void LevelStart()
    {
        Scene.New();
        var level1 = Scene.Add<Level1BusPosition>("Level1");
        var level6 = Scene.Add<Level6BusPosition>("Level6");
        Engine.Step();
        // Vector3.ToString rounds to two decimals, so comparing text tolerates small float error.
        Assert.Equal("(760.45, 89.02, 1319.50)", level1.Bus.position.ToString());
        Assert.Equal(355.4f, level1.Bus.eulerAngles.y, 0.01f);
        Assert.Equal("(2.39, 201.90, 360.00)", level6.Bus.localEulerAngles.ToString());
        Assert.Equal(1, OneShown<LevelSelectionRandomly>(9));
    }

    [Fact]
    public void Gems()
    {
        Scene.New();
        // From 20, one second with the three gem scripts must end at 300, which adds 280 between
        // them.
        PlayerPrefs.SetInt("Diamond", 20);
        Scene.Add<Point1>("Gem1");
        Scene.Add<Point2>("Gem2");
        Scene.Add<Point3>("Gem3");
        Engine.Run(1);
        Assert.Equal(300, PlayerPrefs.GetInt("Diamond"));
    }

    [Fact]
    public void NextLevel()
    {
        Scene.New();
        var next = Scene.Add<NextCode>("Next");
        // N1 to N13 each set Level to the next number and N14 wraps to 1; k % 14 + 1 gives 2 for
        // k=1 and 1 for k=14.
        for (int k = 1; k <= 14; k++)
        {
            Time.timeScale = 0;
            // Clearing the log means Logged and Last see only this call's output.
            Engine.Log.Clear();
            typeof(NextCode).GetMethod("N" + k).Invoke(next, null);
            Assert.Equal(k % 14 + 1, PlayerPrefs.GetInt("Level"));
            Assert.Equal(1, Time.timeScale);
            Assert.True(Scene.Logged("Admob.showBannerRelative Banner TOP_RIGHT 0 defaultBanner"));
            Assert.Equal("LoadScene Environment", Engine.Log.Last());
        }
    }

    [Fact]
    public void CashAndRemoveAdsButtons()
    {
        Scene.New();
        var cash = Scene.Add<Cash>("Cash");
        var removeAds = Scene.Add<RemoveAds>("RemoveAds");
        Engine.Step();
        Assert.True(cash.Cash_Button.activeSelf && removeAds.RemoveAds_Button.activeSelf);
        Assert.Equal(0, Scene.Count("Admob.removeBanner"));

        // With both keys at 1, both buttons must hide and the banner must be removed.
        PlayerPrefs.SetInt("Cash", 1);
        PlayerPrefs.SetInt("ADSUNLOCK", 1);
        Engine.Step();
        Assert.False(cash.Cash_Button.activeSelf || removeAds.RemoveAds_Button.activeSelf);
        Assert.True(Scene.Logged("Admob.removeBanner defaultBanner"));
    }
}
