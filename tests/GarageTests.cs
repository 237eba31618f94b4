using UnityEngine;
using Xunit;

public class GarageTests
{
    [Fact]
    public void BuyingAVehicle()
    {
        Scene.New();
        var shop = Scene.Add<PlayerPrefPurchaseCarCode>("Shop");
        shop.NotEnoughCredit.SetActive(false);
        PlayerPrefs.SetInt("Diamond", 2000);
        Engine.Step();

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
        PlayerPrefs.SetInt("Diamond", 2498);

        shop.PurchaseCar5();
        Assert.Equal(2498, PlayerPrefs.GetInt("Diamond"));
        Assert.Equal(0, PlayerPrefs.GetInt("PURCar5"));
        Assert.True(shop.NotEnoughCredit.activeSelf);

        PlayerPrefs.SetInt("Diamond", 999);
        shop.PurchaseCar2();
        Assert.Equal(0, PlayerPrefs.GetInt("Diamond"));
    }
}
