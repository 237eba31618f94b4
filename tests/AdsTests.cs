/*
 * Exercises the ad layer: network setup, parsing of the remote XML settings, and the choice of
 * network for each placement. GambitAdsInitialization and LanteVexADS keep their state in statics,
 * so each test calls Scene.New and clears the once flags it relies on before adding components.
 * Engine.Log records each engine and ad-network call as a string. Assertions compare that log, or
 * the letters returned by Asked, with an expected sequence. HouseAd builds a LanteVexADS with a
 * visible-ready house interstitial, and the placement tests then drive it by setting the placement
 * code statics.
 */
using System;
using System.IO;
using System.Linq;
using admob;
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

public class AdsTests
{
    [Fact]
    public void AdSetUp()
    {
        Scene.New();
        // The static once flag guards setup. With it cleared this instance initialises, while the
        // second instance below, added while the flag is set, logs nothing and converts to false
        // after one step.
        GambitAdsInitialization.once = false;
        var init = Scene.Add<GambitAdsInitialization>("Init");
        init.admobBannerID = "banner";
        init.admobInterID = "inter";
        init.admobRewardedID = "rewarded";
        init.unityID = "unity";
        init.vungleAppID = "app";
        init.vunglePlacementID = "place";
        // One step runs start-up. The expected log fixes the order: AdMob init with the banner and
        // interstitial IDs, an interstitial load, Unity Ads init, Vungle init and load, then the
        // top-right banner.
        Engine.Step();

        Assert.Equal(new[] { "Admob.initAdmob banner inter", "Admob.loadInterstitial", "Advertisement.Initialize unity", "Vungle.init app place",
            "Vungle.loadAd place", "Admob.showBannerRelative Banner TOP_RIGHT 0 defaultBanner" }, Engine.Log);
        // The Vungle placement and AdMob rewarded IDs are expected in LanteVexADS statics, where
        // placement calls read them without a reference to the init component.
        Assert.Equal("place", LanteVexADS.vunglePlacementID_Static);
        Assert.Equal("rewarded", LanteVexADS.admobRewardedID_Static);

        // The log is cleared so that the empty check below covers only the second instance.
        Engine.Log.Clear();
        var later = Scene.Add<GambitAdsInitialization>("Later");
        Engine.Step();
        Assert.False(later);
        Assert.Empty(Engine.Log);
    }

    [Fact]
    public void RemoteAdSettings()
    {
        Scene.New();
        // A temporary folder holds five one-byte PNG files and an ads.xml that lists them, so the
        // whole download path runs over file URIs.
        string folder = Directory.CreateTempSubdirectory().FullName;
        string placements = "";
        for (int i = 0; i < 5; i++)
        {
            // Each image's single byte equals its index, which lets the asserts tell which slot
            // received which icon.
            File.WriteAllBytes(Path.Combine(folder, i + ".png"), new[] { (byte)i });
            placements += "<ad_placement><image_url>" + new Uri(Path.Combine(folder, i + ".png")).AbsoluteUri + "</image_url><heading_text>H" + i
                + "</heading_text><body_text>B" + i + "</body_text><game_link>L" + i + "</game_link></ad_placement>";
        }
        // Each setting gets a distinct value, 00 to 06 or 1.2, so the comparison below shows that
        // every field lands in its own static.
        File.WriteAllText(Path.Combine(folder, "ads.xml"), "<ads><game_version>1.2</game_version><show_ads>01</show_ads><show_splash>00</show_splash>"
            + "<loading_screen>01</loading_screen><exit_game>02</exit_game><back_button>03</back_button><pause_game>04</pause_game>"
            + "<level_complete>05</level_complete><level_failed>06</level_failed><moregames_link>https://more</moregames_link>" + placements + "</ads>");
        LanteVexADS.once = false;
        var ads = Scene.Add<LanteVexADS>("Ads");
        ads.URL = new Uri(Path.Combine(folder, "ads.xml")).AbsoluteUri;
        // After 0.05 seconds of frames, the fifth placement (index 4, link L4, byte 4) is already
        // the interstitial and interIsReady is set, while adsAreReady is still false.
        Engine.Run(0.05f);

        Assert.True(LanteVexADS.interIsReady);
        Assert.False(LanteVexADS.adsAreReady);
        Assert.Equal("L4", LanteVexADS.interAD.ad_link);
        Assert.Equal(new byte[] { 4 }, LanteVexADS.interAD.ad_Icon.bytes);
        // A further 0.1 seconds completes parsing, so adsAreReady and once are both set.
        Engine.Run(0.1f);
        Assert.True(LanteVexADS.adsAreReady && LanteVexADS.once);
        Assert.Equal(new[] { "01", "00", "1.2", "https://more", "01", "02", "03", "04", "05", "06" }, new[] { LanteVexADS.showads, LanteVexADS.showSplash,
            LanteVexADS.version_number, LanteVexADS.moreGames_link, LanteVexADS.loadingAD, LanteVexADS.exitAD, LanteVexADS.backAD,
            LanteVexADS.pauseAD, LanteVexADS.completeAD, LanteVexADS.failedAD });
        // Placements 0 to 3 fill the main menu, loading screen, gameplay and panels slots in that
        // order, and each slot's heading, body, link and icon byte carry its index.
        var shown = new[] { LanteVexADS.mainMenuAD, LanteVexADS.loadingScreenAD, LanteVexADS.gameplayAD, LanteVexADS.panelsAD };
        for (int i = 0; i < 4; i++)
        {
            Assert.Equal(new[] { "H" + i, "B" + i, "L" + i }, new[] { shown[i].ad_heading, shown[i].ad_body, shown[i].ad_link });
            Assert.Equal(new[] { (byte)i }, shown[i].ad_Icon.bytes);
        }
        Directory.Delete(folder, true);
    }

    [Fact]
    public void AConnectionErrorLeavesEveryCodeEmpty()
    {
        Scene.New();
        LanteVexADS.once = false;
        var ads = Scene.Add<LanteVexADS>("Ads");
        // This file URI points at nothing, so the request fails.
        ads.URL = "file:///no/such/ads.xml";
        Engine.Run(0.1f);
        // The failure logs Connection Error, leaves once and interIsReady false, and leaves every
        // placement code empty.
        Assert.True(Scene.Logged("Debug.Log Connection Error"));
        Assert.False(LanteVexADS.once);
        Assert.False(LanteVexADS.interIsReady);
        Assert.All(new[] { LanteVexADS.showads, LanteVexADS.backAD, LanteVexADS.exitAD, LanteVexADS.loadingAD,
            LanteVexADS.pauseAD, LanteVexADS.completeAD, LanteVexADS.failedAD }, Assert.Empty);
    }

    // The networks a placement asks, in turn: A AdMob, U Unity Ads, V Vungle, H the house ad shown.
    static string Asked(Action placement)
    {
        // Clearing the log first makes the letters cover only this placement's calls.
        Engine.Log.Clear();
        // The container is hidden first, so an H appears only when this placement turns it on
        // again.
        LanteVexADS.gambitInterstitial.adContainer.SetActive(false);
        placement();
        // Lines that match none of the four patterns add nothing. For example, UVAH means Unity
        // Ads, Vungle and AdMob were queried before the house ad was shown.
        return string.Concat(Engine.Log.Select(l => l.StartsWith("Admob.isInterstitialReady") ? "A" : l.StartsWith("Advertisement.IsReady") ? "U"
            : l.StartsWith("Vungle.isAdvertAvailable") ? "V" : l == "Ads/adContainer on" ? "H" : ""));
    }

    /// <summary>
    /// The URL points at a missing file, as in the connection error test, and the GambitInter is
    /// filled and hidden before the house ad's icon and link are set directly.
    /// </summary>
    static GambitInter HouseAd()
    {
        var ads = Scene.Add<LanteVexADS>("Ads");
        ads.URL = "file:///no/such/ads.xml";
        var inter = ads.gameObject.AddComponent<GambitInter>();
        Engine.Fill(inter, 1);
        inter.adContainer.SetActive(false);
        LanteVexADS.interAD.ad_Icon = new Texture2D();
        LanteVexADS.interAD.ad_link = "https://house";
        Engine.Step();
        // This is set after the step because a failed download leaves interIsReady false.
        LanteVexADS.interIsReady = true;
        return inter;
    }

    [Fact]
    public void ChoosingAnAd()
    {
        Scene.New();
        HouseAd();
        // Placements act only while showads is 01. At the end of this test, 00 makes the pause
        // placement ask nothing.
        LanteVexADS.showads = "01";
        // With the codes as HouseAd leaves them, the back button asks nothing, exit asks Vungle,
        // loading asks AdMob, and the pause, failed and completed placements each try all three
        // networks before the house ad.
        Assert.Equal("", Asked(LanteVexADS.BackButtonAD));
        Assert.Equal("V", Asked(LanteVexADS.ExitGameAD));
        Assert.Equal("A", Asked(LanteVexADS.LoadingScreenAD));
        Assert.Equal("UVAH", Asked(LanteVexADS.PauseGameAD));
        Assert.Equal("UVAH", Asked(LanteVexADS.LevelFailedAD));
        Assert.Equal("VUAH", Asked(LanteVexADS.LevelCompletedAD));
        // A failedAD of 03 changes that placement's order from UVAH to UAVH, and an exitAD of 09
        // makes exit ask nothing.
        LanteVexADS.failedAD = "03";
        Assert.Equal("UAVH", Asked(LanteVexADS.LevelFailedAD));
        LanteVexADS.exitAD = "09";
        Assert.Equal("", Asked(LanteVexADS.ExitGameAD));
        LanteVexADS.showads = "00";
        Assert.Equal("", Asked(LanteVexADS.PauseGameAD));
    }

    [Fact]
    public void EachPlacementTriesItsNetworksInItsOwnOrder()
    {
        Scene.New();
        HouseAd();
        LanteVexADS.showads = "01";
        // Index i sets code 0(i+1), so shortOrders[6] = AH means back code 07 tries AdMob and then
        // the house ad.
        string[] shortOrders = { "A", "U", "V", "", "", "H", "AH" };
        for (int i = 0; i < shortOrders.Length; i++)
        {
            LanteVexADS.backAD = "0" + (i + 1);
            Assert.Equal(shortOrders[i], Asked(LanteVexADS.BackButtonAD));
        }
        // Every pause code from 01 to 08 queries all three networks before the house ad. For
        // example, 08 gives AVUH.
        string[] longOrders = { "VUAH", "VUAH", "UAVH", "UVAH", "UVAH", "AUVH", "AUVH", "AVUH" };
        for (int i = 0; i < longOrders.Length; i++)
        {
            LanteVexADS.pauseAD = "0" + (i + 1);
            Assert.Equal(longOrders[i], Asked(LanteVexADS.PauseGameAD));
        }

        // A ready network ends the chain: with Unity Ads ready, pause code 08 stops after A, V, U
        // and shows the Unity ad instead of the house ad.
        Advertisement.Ready = true;
        Assert.Equal("AVU", Asked(LanteVexADS.PauseGameAD));
        Assert.Equal("Advertisement.Show", Engine.Log.Last());
        // With AdMob ready, back code 07 shows the interstitial and then loads the next one.
        // Skip(1) drops the readiness query from the comparison.
        Admob.Ready = true;
        LanteVexADS.backAD = "07";
        Assert.Equal("A", Asked(LanteVexADS.BackButtonAD));
        Assert.Equal(new[] { "Admob.showInterstitial", "Admob.loadInterstitial" }, Engine.Log.Skip(1));
        // With Vungle ready, pause code 01 stops after its first query and plays the placement
        // stored at setup.
        Vungle.Ready = true;
        LanteVexADS.pauseAD = "01";
        Assert.Equal("V", Asked(LanteVexADS.PauseGameAD));
        Assert.True(Scene.Logged("Vungle.playAd " + LanteVexADS.vunglePlacementID_Static));
    }

    [Fact]
    public void HouseInterstitial()
    {
        Scene.New();
        var inter = HouseAd();
        // While interIsReady is false, back code 06 shows nothing, and running ShowInter does not
        // reveal the container either.
        LanteVexADS.interIsReady = false;
        LanteVexADS.showads = "01";
        LanteVexADS.backAD = "06";
        LanteVexADS.BackButtonAD();
        inter.StartCoroutine(inter.ShowInter());
        Assert.False(inter.adContainer.activeSelf);

        // Once the ad is ready, the same code shows the container with interAD's icon and removes
        // the banners.
        LanteVexADS.interIsReady = true;
        LanteVexADS.BackButtonAD();
        Assert.True(inter.adContainer.activeSelf);
        Assert.Same(LanteVexADS.interAD.ad_Icon, inter.interImage.texture);
        Assert.True(Scene.Logged("Admob.removeBanner defaultBanner") && Scene.Logged("Admob.removeAllBanner"));
        Engine.Step();
        // Escape pressed while the ad is up hides it on the following frame.
        Input.Press(KeyCode.Escape);
        Engine.Step();
        Assert.False(inter.adContainer.activeSelf);

        // The close and link buttons both hide the ad, and the link button also opens interAD's
        // link.
        LanteVexADS.BackButtonAD();
        inter.ADCloseButton();
        Assert.False(inter.adContainer.activeSelf);
        LanteVexADS.BackButtonAD();
        inter.ADLinkOpenButton();
        Assert.False(inter.adContainer.activeSelf);
        Assert.True(Scene.Logged("Application.OpenURL https://house"));
    }

    [Fact]
    public void AdsUnlockedShowNoBannerAndNoAd()
    {
        Scene.New();
        // With ADSUNLOCK set to 1, and every network ready below, no menu, pause, next or
        // placement call may show a banner or query or play an ad.
        PlayerPrefs.SetInt("ADSUNLOCK", 1);
        var inter = HouseAd();
        LanteVexADS.showads = "01";
        Admob.Ready = Advertisement.Ready = Vungle.Ready = true;
        GambitAdsInitialization.once = false;
        Scene.Add<GambitAdsInitialization>("Init");
        var menu = Scene.Add<MainMenuCode>("Menu");
        var pause = Scene.Add<ButtonCode2>("Pause");
        var next = Scene.Add<NextCode>("Next");
        // ArmyDrop still runs to the point where its LC object turns on within the 11 seconds, so
        // gameplay continues while ads stay off.
        Scene.Add<ArmyDrop>("Drop", 25).LC.SetActive(false);
        Engine.Step();

        menu.play();
        menu.Setting();
        menu.Back();
        menu.Exit();
        menu.No();
        pause.Pause();
        pause.Resume();
        pause.MainMenu();
        pause.Garage();
        next.N1();
        foreach (var placement in new Action[] { LanteVexADS.BackButtonAD, LanteVexADS.ExitGameAD, LanteVexADS.LoadingScreenAD,
            LanteVexADS.PauseGameAD, LanteVexADS.LevelFailedAD, LanteVexADS.LevelCompletedAD }) placement();
        Engine.Run(11);

        Assert.True(Scene.Logged("Drop/LC on"));
        // These substrings catch banner calls, readiness and availability queries, and show or
        // play calls from any network.
        Assert.DoesNotContain(Engine.Log, l => l.Contains("Banner ") || l.Contains("Ready") || l.Contains("Available") || l.Contains("show") || l.Contains("play"));
        Assert.False(inter.adContainer.activeSelf);
    }
}
