/*
 * Tests the garage: the vehicle carousel and its camera animations, the driver name, buying
 * vehicles from the Diamond balance, and applying the chosen vehicle in a level. Results are read
 * back from PlayerPrefs keys such as Diamond, PURCarN, CarN, Main, Restart1 and Garage. Shown
 * condenses the objects Garage/part1 to part5 into the digits of the active ones; "2" means only
 * the second is on.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class GarageTests
{
    /// <summary>
    /// A part that is missing, or is not a GameObject, fails the pattern test and counts as hidden.
    /// </summary>
    static string Shown(string part)
    {
        return string.Concat(Enumerable.Range(1, 5).Select(n => Engine.Find("Garage/" + part + n) is GameObject o && o.activeSelf ? n.ToString() : ""));
    }

    [Fact]
    public void GarageCarousel()
    {
        Scene.New();
        LanteVexADS.showads = "01";
        LanteVexADS.backAD = "03";
        var garage = Scene.Add<GarageCode>("Garage");
        garage.Cameras[0].AddComponent<Animation>();
        // Right5 puts the carousel on vehicle 1. The Off call and the log clear then isolate the
        // effects of the next move.
        garage.Right5();
        Scene.Off(garage.R2, garage.R3, garage.R4, garage.P2, garage.P3, garage.P4, garage.L2, garage.L3, garage.L4, garage.DriverName, garage.Cash);
        Engine.Log.Clear();

        // Right1 moves to vehicle 2, plays CameraIN_2 as its only animation, and shows LOK2 along
        // with the other parts.
        garage.Right1();
        Assert.Equal("Animation.Play Garage/Cameras[0] CameraIN_2", Engine.Log.Single(l => l.StartsWith("Animation")));
        foreach (var part in new[] { "S", "P", "R", "L", "Car", "LOK" }) Assert.Equal("2", Shown(part));
        // Left2 hides every LOK, and Left1 then shows vehicle 5. Right5 wraps back to vehicle 1
        // and plays CameraOut_1.
        garage.Left2();
        Assert.Equal("", Shown("LOK"));
        garage.Left1();
        foreach (var part in new[] { "S", "P", "R", "L", "Car", "LOK" }) Assert.Equal("5", Shown(part));
        garage.Right5();
        foreach (var part in new[] { "S", "P", "R", "L", "Car" }) Assert.Equal("1", Shown(part));
        Assert.True(Scene.Logged("Animation.Play Garage/Cameras[0] CameraOut_1"));

        garage.Driver();
        Assert.True(garage.DriverName.activeSelf);
        garage.FreeCash();
        Assert.True(garage.Cash.activeSelf);
        garage.Close();
        Assert.False(garage.Cash.activeSelf);

        // The first Back queries nothing. After a step, a second Back with back code 03 queries
        // Vungle, sets Main, clears Restart1, Garage and FMode, and loads Environment.
        garage.Back();
        Assert.Equal(0, Scene.Count("Vungle.isAdvertAvailable"));
        Engine.Step();
        garage.Back();
        Assert.Equal(1, Scene.Count("Vungle.isAdvertAvailable"));
        Assert.Equal(new[] { 1, 0, 0, 0 }, new[] { "Main", "Restart1", "Garage", "FMode" }.Select(PlayerPrefs.GetInt));
        Assert.True(Scene.Logged("LoadScene Environment"));
    }

    [Fact]
    public void DriversName()
    {
        Scene.New();
        // The saved name is copied into ShowName on start. Close discards the typed text, and
        // Enter saves it and updates the label.
        PlayerPrefs.SetString("ShowName", "Bo");
        var name = Scene.Add<GetandSetText>("Name");
        Engine.Step();
        Assert.Equal("Bo", name.ShowName.text);

        name.DriverName.text = "Ann";
        name.Close();
        Assert.False(name.DriverNamePannel.activeSelf);
        Assert.Equal("Bo", PlayerPrefs.GetString("ShowName"));

        name.DriverNamePannel.SetActive(true);
        name.Enter();
        Assert.False(name.DriverNamePannel.activeSelf);
        Assert.Equal("Ann", PlayerPrefs.GetString("ShowName"));
        Assert.Equal("Ann", name.ShowName.text);
    }

    [Fact]
    public void BuyingAVehicle()
    {
        Scene.New();
        var shop = Scene.Add<PlayerPrefPurchaseCarCode>("Shop");
        shop.NotEnoughCredit.SetActive(false);
        PlayerPrefs.SetInt("Diamond", 2000);
        Engine.Step();

        // Car 3 costs 1499 here: 2000 becomes 501 and PURCar3 is set. Buy3 is still active until
        // the next frame, when it hides and Buy2 shows.
        shop.PurchaseCar3();
        Assert.Equal(501, PlayerPrefs.GetInt("Diamond"));
        Assert.Equal(1, PlayerPrefs.GetInt("PURCar3"));
        Assert.True(shop.Buy3.activeSelf);
        Engine.Step();
        Assert.False(shop.Buy3.activeSelf);
        Assert.True(shop.Buy2.activeSelf);
        Assert.False(shop.NotEnoughCredit.activeSelf);
    }

    [Fact]
    public void TooFewGemsSpendNothingAndAnExactBalanceLeavesZero()
    {
        Scene.New();
        var shop = Scene.Add<PlayerPrefPurchaseCarCode>("Shop");
        shop.NotEnoughCredit.SetActive(false);
        // A balance of 2498 is short for car 5, so nothing is spent and NotEnoughCredit shows. A
        // balance of 999 buys car 2 exactly and leaves 0.
        PlayerPrefs.SetInt("Diamond", 2498);

        shop.PurchaseCar5();
        Assert.Equal(2498, PlayerPrefs.GetInt("Diamond"));
        Assert.Equal(0, PlayerPrefs.GetInt("PURCar5"));
        Assert.True(shop.NotEnoughCredit.activeSelf);

        PlayerPrefs.SetInt("Diamond", 999);
        shop.PurchaseCar2();
        Assert.Equal(0, PlayerPrefs.GetInt("Diamond"));
        Assert.Equal(1, PlayerPrefs.GetInt("PURCar2"));
    }

    [Fact]
    public void ChoosingAVehicle()
    {
        Scene.New();
        var shop = Scene.Add<PlayerPrefPurchaseCarCode>("Shop");
        // Selecting a vehicle sets only its own CarN key, so Select4 clears Car1. It also sets
        // Restart1 and clears Main and Garage.
        shop.Select1();
        shop.Select4();
        Assert.Equal(new[] { 0, 0, 0, 1, 0 }, Enumerable.Range(1, 5).Select(n => PlayerPrefs.GetInt("Car" + n)));
        Assert.Equal(new[] { 0, 1, 0 }, new[] { "Main", "Restart1", "Garage" }.Select(PlayerPrefs.GetInt));
    }

    [Fact]
    public void TheChosenVehicleInALevel()
    {
        Scene.New();
        var car = Scene.Add<CarSelectionPlayerPref>("Car");
        var bus = Scene.Add<Bus_Array>("Bus");
        var renderers = car.BusTyres.Select(t => t.AddComponent<MeshRenderer>()).ToArray();
        // With no CarN key set, start changes nothing and logs nothing.
        Engine.Step();
        Assert.Empty(Engine.Log);

        // With Car1 and Car3 both set, Car1 wins: the index 0 parts show, BUS[2] and Tyres[2] stay
        // hidden, and every tyre renderer is on.
        PlayerPrefs.SetInt("Car1", 1);
        PlayerPrefs.SetInt("Car3", 1);
        Engine.Step();
        Assert.True(car.BUS[0].activeSelf && car.Drivers[0].activeSelf && bus.Bus_DummyArmy[0].activeSelf);
        Assert.False(car.BUS[2].activeSelf || car.Tyres[2].activeSelf);
        Assert.True(renderers.All(r => r.enabled));

        // With only Car3 set, index 2 is the only active entry in each listed array. Tyres also
        // keeps index 0 on, and the first four tyre renderers are off.
        PlayerPrefs.SetInt("Car1", 0);
        Engine.Step();
        foreach (var parts in new[] { car.Bus_Lights, car.BUS, car.D, car.Drivers, car.Bus_DummyArmy, bus.Bus_DummyArmy })
        {
            Assert.Equal(new[] { false, false, true, false, false }, parts.Select(p => p.activeSelf));
        }
        Assert.Equal(new[] { true, false, true, false, false }, car.Tyres.Select(p => p.activeSelf));
        Assert.DoesNotContain(renderers.Take(4), r => r.enabled);
    }
}
