/*
 * Drives the main menu buttons. Each public handler plays the Click sound, shows or hides a panel,
 * and writes PlayerPrefs flags that other scripts read. Unless the ADSUNLOCK pref equals 1, it
 * also moves the "defaultBanner" ad banner to suit the open panel. Start sends a custom analytics
 * event and sets OnlyOnce, which Exit clears on its first call, so LanteVexADS.ExitGameAD is
 * reached at most once for this instance.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.Analytics;

public class MainMenuCode : MonoBehaviour
{
    public AudioClip Click;
    /// <summary>
    /// Set true in Start and cleared on the first Exit call whatever ADSUNLOCK holds, so later Exit
    /// calls never reach the exit ad call, even if the first one skipped it.
    /// </summary>
    bool OnlyOnce;
  
    public GameObject MainMenu;
    public GameObject ExitPannel;
    public GameObject SettingPannel;
    public GameObject SoundOn;
    public GameObject SoundOFF;
    
    void Update()
    {
    }

    void Start()
    {
        //unity analytics code
        string Analytics_Name = "GameStarted ";

        // unity analytics code
        Dictionary<string, object> Analytics_Dictionary = new Dictionary<string, object>();
        // The event's only parameter uses the same string as the event name as its key, with value
        // 1.
        Analytics_Dictionary.Add("GameStarted ", 1);
        Analytics.CustomEvent(Analytics_Name, Analytics_Dictionary);

        OnlyOnce = true;
    }

    public void SoundOn1()
    {
        SoundOn.SetActive(false);
        SoundOFF.SetActive(true);
        // Key S gets 1 while the SoundOFF object is shown, and SoundOff1 writes 0 with the objects
        // swapped, so the stored value always matches the visible toggle.
        PlayerPrefs.SetInt("S", 1);
    }
    public void SoundOff1()
    {
        SoundOn.SetActive(true);
        SoundOFF.SetActive(false);
        PlayerPrefs.SetInt("S", 0);
    }

    //Play button code
    public void play()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);

        //unity analytics code
        string Analytics_Name = "Garage ";

        // unity analytics code
        Dictionary<string, object> Analytics_Dictionary = new Dictionary<string, object>();
        Analytics_Dictionary.Add("Garage ", 1);
        Analytics.CustomEvent(Analytics_Name, Analytics_Dictionary);

        // Restart1 set to 0 here makes Restart's Update hide its levelpannel until a SelectN
        // method in PlayerPrefPurchaseCarCode sets it to 1 and Garage back to 0.
        PlayerPrefs.SetInt("Main", 0);
        PlayerPrefs.SetInt("Restart1", 0);
        PlayerPrefs.SetInt("Garage", 1);
        PlayerPrefs.SetInt("FMode", 0);
        PlayerPrefs.SetInt("SMode", 0);


        MainMenu.SetActive(false);
        // GetInt returns 0 for an unset ADSUNLOCK key, so the banner shows until something stores
        // exactly 1.
        if (PlayerPrefs.GetInt("ADSUNLOCK") != 1)
        {
            admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.TOP_RIGHT, 0, "defaultBanner");
        }

    }

    // Rate us Button
    public void RateUs()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.game");
    }

    // More Button
    public void More()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        Application.OpenURL("https://play.google.com/store/apps/dev?id=0000000000000000000");
    }

    // Privacy Policy
    public void PrivacyPolicy()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        Application.OpenURL("https://studio.example/privacypolicy/");
    }

    // Setting  Pannel Show 
    public void Setting()
    {
        // Setting and Exit switch to a medium rectangle at bottom left, while play, No and Back
        // put back the standard banner at top right, so the banner follows the open panel.
        if (PlayerPrefs.GetInt("ADSUNLOCK") != 1)
        {
            admob.Admob.Instance().showBannerRelative(admob.AdSize.MediumRectangle, admob.AdPosition.BOTTOM_LEFT, 0, "defaultBanner");

        }

        SettingPannel.SetActive(true);
        AudioSource.PlayClipAtPoint(Click, transform.position);
    }

    


    // Exit Panel Show
    public void Exit()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        if (OnlyOnce)
        {
            if (PlayerPrefs.GetInt("ADSUNLOCK") != 1)
            {
                LanteVexADS.ExitGameAD();
            }
            OnlyOnce = false;
        }



        if (PlayerPrefs.GetInt("ADSUNLOCK") != 1)
        {
            admob.Admob.Instance().showBannerRelative(admob.AdSize.MediumRectangle, admob.AdPosition.BOTTOM_LEFT, 0, "defaultBanner");

        }
        ExitPannel.SetActive(true);
    }

    // Yes BUtton to Exit from the game

    public void Yes()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        Application.Quit();
    }

    // No Button to cancel the Yes panel

    public void No()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);

        if (PlayerPrefs.GetInt("ADSUNLOCK") != 1)
        {
            admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.TOP_RIGHT, 0, "defaultBanner");
        }
        ExitPannel.SetActive(false);
    }

    // Back Button for the setting menu

    public void Back()
    {
        if (PlayerPrefs.GetInt("ADSUNLOCK") != 1)
        {
            admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.TOP_RIGHT, 0, "defaultBanner");
        }

        AudioSource.PlayClipAtPoint(Click, transform.position);
        SettingPannel.SetActive(false);
    }

  
}
