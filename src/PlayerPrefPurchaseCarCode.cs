/*
 * Runs the garage shop. Each PurchaseCarN compares the Diamond pref with a fixed price; if the
 * balance covers it, it deducts the price and sets a PURCarN flag, otherwise it shows
 * NotEnoughCredit. Update polls those flags every frame and hides the matching Buy object, so a
 * bought car's button disappears on the next frame. Each SelectN writes a set of CarN flags with
 * only one set to 1, clears Garage and sets Restart1 to 1, which Restart reads to show its level
 * panel.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;


public class PlayerPrefPurchaseCarCode : MonoBehaviour
{
    public GameObject NotEnoughCredit;
    public AudioClip Click;

    /// <summary>
    /// Buy2 to Buy5 pair with PURCar2 to PURCar5; car 1 has no buy object and no purchase method.
    /// </summary>
    public GameObject Buy2;
    public GameObject Buy3;
    public GameObject Buy4;
    public GameObject Buy5;

   void Start()
    {
    }

    public void PurchaseCar2()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        // The test is >=, so a balance equal to the price is enough: 1200 Diamond passes and
        // leaves 201, while 998 shows NotEnoughCredit.
        if (PlayerPrefs.GetInt("Diamond") >= 999)
        {
            int temp = PlayerPrefs.GetInt("Diamond");
            temp = temp - 999;
            PlayerPrefs.SetInt("Diamond", temp);

            //Car purchase
            PlayerPrefs.SetInt("PURCar2", 1);
        }
        else
        {
            // Nothing in this class hides NotEnoughCredit again once it is shown.
            NotEnoughCredit.SetActive(true);
        }
    }
    public void PurchaseCar3()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        // Car 3 costs 1499; the steps are the same as PurchaseCar2, with only the price and flag
        // changed.
        if (PlayerPrefs.GetInt("Diamond") >= 1499)
        {
            int temp = PlayerPrefs.GetInt("Diamond");
            temp = temp - 1499;
            PlayerPrefs.SetInt("Diamond", temp);

            //Car purchase
            PlayerPrefs.SetInt("PURCar3", 1);
        }
        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }
    public void PurchaseCar4()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        if (PlayerPrefs.GetInt("Diamond") >= 1999)
        {
            int temp = PlayerPrefs.GetInt("Diamond");
            temp = temp - 1999;
            PlayerPrefs.SetInt("Diamond", temp);

            //Car purchase
            PlayerPrefs.SetInt("PURCar4", 1);
        }
        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }
    public void PurchaseCar5()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        if (PlayerPrefs.GetInt("Diamond") >= 2499)
        {
            int temp = PlayerPrefs.GetInt("Diamond");
            temp = temp - 2499;
            PlayerPrefs.SetInt("Diamond", temp);

            //Car purchase
            PlayerPrefs.SetInt("PURCar5", 1);
        }
        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// This runs every frame, not once after a purchase, so flags saved in earlier sessions or set
    /// by other code also hide their buttons. Buttons are only ever hidden here, never shown again.
    /// </summary>
    private void Update()
    {
        if (PlayerPrefs.GetInt("PURCar2") == 1)
        {
            Buy2.SetActive(false);
        }
        if (PlayerPrefs.GetInt("PURCar3") == 1)
        {
            Buy3.SetActive(false);
        }
        if (PlayerPrefs.GetInt("PURCar4") == 1)
        {
            Buy4.SetActive(false);
        }
        if (PlayerPrefs.GetInt("PURCar5") == 1)
        {
            Buy5.SetActive(false);
        }
    }

    //Select Car option
    public void Select1()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        // MainMenuCode.play sets Restart1 to 0, and picking a car here sets it to 1, which is what
        // turns Restart's panel on.
        PlayerPrefs.SetInt("Main", 0);
        PlayerPrefs.SetInt("Restart1", 1);
        PlayerPrefs.SetInt("Garage", 0);
        // After any SelectN call, exactly one of Car1 to Car5 holds 1 and the rest hold 0.
        PlayerPrefs.SetInt("Car1", 1);
        PlayerPrefs.SetInt("Car2", 0);
        PlayerPrefs.SetInt("Car3", 0);
        PlayerPrefs.SetInt("Car4", 0);
        PlayerPrefs.SetInt("Car5", 0);
    }
    public void Select2()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        PlayerPrefs.SetInt("Main", 0);
        PlayerPrefs.SetInt("Restart1", 1);
        PlayerPrefs.SetInt("Garage", 0);
        PlayerPrefs.SetInt("Car1", 0);
        PlayerPrefs.SetInt("Car2", 1);
        PlayerPrefs.SetInt("Car3", 0);
        PlayerPrefs.SetInt("Car4", 0);
        PlayerPrefs.SetInt("Car5", 0);
    }
    public void Select3()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        PlayerPrefs.SetInt("Main", 0);
        PlayerPrefs.SetInt("Restart1", 1);
        PlayerPrefs.SetInt("Garage", 0);
        PlayerPrefs.SetInt("Car1", 0);
        PlayerPrefs.SetInt("Car2", 0);
        PlayerPrefs.SetInt("Car3", 1);
        PlayerPrefs.SetInt("Car4", 0);
        PlayerPrefs.SetInt("Car5", 0);
    }
    public void Select4()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        PlayerPrefs.SetInt("Main", 0);
        PlayerPrefs.SetInt("Restart1", 1);
        PlayerPrefs.SetInt("Garage", 0);
        PlayerPrefs.SetInt("Car1", 0);
        PlayerPrefs.SetInt("Car2", 0);
        PlayerPrefs.SetInt("Car3", 0);
        PlayerPrefs.SetInt("Car4", 1);
        PlayerPrefs.SetInt("Car5", 0);
    }
    public void Select5()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        PlayerPrefs.SetInt("Main", 0);
        PlayerPrefs.SetInt("Restart1", 1);
        PlayerPrefs.SetInt("Garage", 0);
        PlayerPrefs.SetInt("Car1", 0);
        PlayerPrefs.SetInt("Car2", 0);
        PlayerPrefs.SetInt("Car3", 0);
        PlayerPrefs.SetInt("Car4", 0);
        PlayerPrefs.SetInt("Car5", 1);
    }


}
