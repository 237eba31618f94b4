/*
 * Moves the player on from a finished level. Each N method sets Time.timeScale to 1, hides the
 * current Lev object and shows the next one, and stores the next level number under the Level
 * pref. It then shows the top-right banner unless ADSUNLOCK is 1 and reloads the Environment scene
 * by name. N1 to N13 step forward through Lev1 to Lev14, and N14 wraps back to level 1. Check is a
 * static flag shared by all instances.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class NextCode : MonoBehaviour
{
    /// <summary>
    /// The Lev fields form an ordered chain: Nk hides Levk and shows Lev(k+1), and N14 wraps to
    /// Lev1, so adding a level needs a new field and a new step in this chain.
    /// </summary>
    public GameObject Lev1;
    public GameObject Lev2;
    public GameObject Lev3;
    public GameObject Lev4;
    public GameObject Lev5;
    public GameObject Lev6;
    public GameObject Lev7;
    public GameObject Lev8;
    public GameObject Lev9;
    public GameObject Lev10;
    public GameObject Lev11;
    public GameObject Lev12;
    public GameObject Lev13;
    public GameObject Lev14;

    // To avoid GameOver or Level Completion Dupication

    public static bool Check;

    void t1()
    {
        if (Check)
        {
        }

    }

    public void N1()
    {
        // Time.timeScale is global and survives a scene load, so setting it here keeps the
        // reloaded scene from running at whatever scale the finished level left it.
        Time.timeScale = 1;
       
        Lev1.SetActive(false);
        Lev2.SetActive(true);
        // Stores the number of the level now shown, e.g. N1 stores 2; PlayerPrefs outlive the
        // LoadLevel call below, so the reloaded scene can read it.
        PlayerPrefs.SetInt("Level", 2);

       
        // An unset ADSUNLOCK reads as 0, so the banner shows by default; every N method uses this
        // same check.
        if (PlayerPrefs.GetInt("ADSUNLOCK") != 1)
        {
            admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.TOP_RIGHT, 0, "defaultBanner");
        }
        // Every N method ends with this same reload, so the methods differ only in the Lev objects
        // they toggle and the number they store.
        Application.LoadLevel("Environment");
    }
    /// <summary>
    /// Same steps as N1, one level on: hides Lev2, shows Lev3 and stores 3.
    /// </summary>
    public void N2()
    {
               Time.timeScale = 1;     
        Lev2.SetActive(false);
        Lev3.SetActive(true);
        PlayerPrefs.SetInt("Level", 3);
        
        if (PlayerPrefs.GetInt("ADSUNLOCK") != 1)
        {
            admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.TOP_RIGHT, 0, "defaultBanner");
        }

        Application.LoadLevel("Environment");
    }

    public void N3()
    {
               Time.timeScale = 1;

        Lev3.SetActive(false);
        Lev4.SetActive(true);
        PlayerPrefs.SetInt("Level", 4);
        
        if (PlayerPrefs.GetInt("ADSUNLOCK") != 1)
        {
            admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.TOP_RIGHT, 0, "defaultBanner");
        }
        Application.LoadLevel("Environment");
    }

    public void N4()
    {
               Time.timeScale = 1;

        Lev4.SetActive(false);
        Lev5.SetActive(true);
        PlayerPrefs.SetInt("Level", 5);
       
        if (PlayerPrefs.GetInt("ADSUNLOCK") != 1)
        {
            admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.TOP_RIGHT, 0, "defaultBanner");
        }
        Application.LoadLevel("Environment");
    }

    public void N5()
    {
               Time.timeScale = 1;     
        Lev5.SetActive(false);
        Lev6.SetActive(true);
        PlayerPrefs.SetInt("Level", 6);
      
        if (PlayerPrefs.GetInt("ADSUNLOCK") != 1)
        {
            admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.TOP_RIGHT, 0, "defaultBanner");
        }
        Application.LoadLevel("Environment");
    }

    public void N6()
    {
               Time.timeScale = 1;

        Lev6.SetActive(false);
        Lev7.SetActive(true);
        PlayerPrefs.SetInt("Level", 7);
        
        if (PlayerPrefs.GetInt("ADSUNLOCK") != 1)
        {
            admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.TOP_RIGHT, 0, "defaultBanner");
        }
        Application.LoadLevel("Environment");
    }

    public void N7()
    {
               Time.timeScale = 1;

        Lev7.SetActive(false);
        Lev8.SetActive(true);
        PlayerPrefs.SetInt("Level", 8);
       
        if (PlayerPrefs.GetInt("ADSUNLOCK") != 1)
        {
            admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.TOP_RIGHT, 0, "defaultBanner");
        }
        Application.LoadLevel("Environment");
    }

    public void N8()
    {
               Time.timeScale = 1;
      
        Lev8.SetActive(false);
        Lev9.SetActive(true);
        PlayerPrefs.SetInt("Level", 9);
       
        if (PlayerPrefs.GetInt("ADSUNLOCK") != 1)
        {
            admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.TOP_RIGHT, 0, "defaultBanner");
        }
        Application.LoadLevel("Environment");
    }

    public void N9()
    {
               Time.timeScale = 1;

        Lev9.SetActive(false);
        Lev10.SetActive(true);
        PlayerPrefs.SetInt("Level", 10);
       
        if (PlayerPrefs.GetInt("ADSUNLOCK") != 1)
        {
            admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.TOP_RIGHT, 0, "defaultBanner");
        }
        Application.LoadLevel("Environment");
    }

    public void N10()
    {
               Time.timeScale = 1;
       
        Lev10.SetActive(false);
        Lev11.SetActive(true);
        PlayerPrefs.SetInt("Level", 11);
       
        if (PlayerPrefs.GetInt("ADSUNLOCK") != 1)
        {
            admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.TOP_RIGHT, 0, "defaultBanner");
        }
        Application.LoadLevel("Environment");
    }
    public void N11()
    {
               Time.timeScale = 1;
       
        Lev11.SetActive(false);
        Lev12.SetActive(true);
        PlayerPrefs.SetInt("Level", 12);
       
        if (PlayerPrefs.GetInt("ADSUNLOCK") != 1)
        {
            admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.TOP_RIGHT, 0, "defaultBanner");
        }
        Application.LoadLevel("Environment");
    }
    public void N12()
    {
               Time.timeScale = 1;

        Lev12.SetActive(false);
        Lev13.SetActive(true);
        PlayerPrefs.SetInt("Level", 13);
       
        if (PlayerPrefs.GetInt("ADSUNLOCK") != 1)
        {
            admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.TOP_RIGHT, 0, "defaultBanner");
        }
        Application.LoadLevel("Environment");
    }
    /// <summary>
    /// Last forward step: shows Lev14 and stores 14; N14 then closes the cycle.
    /// </summary>
    public void N13()
    {
               Time.timeScale = 1;
        
        Lev13.SetActive(false);
        Lev14.SetActive(true);
        PlayerPrefs.SetInt("Level", 14);
      
        if (PlayerPrefs.GetInt("ADSUNLOCK") != 1)
        {
            admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.TOP_RIGHT, 0, "defaultBanner");
        }
        Application.LoadLevel("Environment");
    }
    /// <summary>
    /// Wraps the chain: hides Lev14, shows Lev1 and stores 1, so finishing level 14 returns to
    /// level 1 and never stores 15.
    /// </summary>
    public void N14()
    {
               Time.timeScale = 1;

        Lev14.SetActive(false);
        Lev1.SetActive(true);
        PlayerPrefs.SetInt("Level", 1);
        
        if (PlayerPrefs.GetInt("ADSUNLOCK") != 1)
        {
            admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.TOP_RIGHT, 0, "defaultBanner");
        }
        Application.LoadLevel("Environment");
    }

}
