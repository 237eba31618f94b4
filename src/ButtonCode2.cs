/*
 * Pause-menu buttons for the gameplay scene. Each handler plays a click and sets the shared Sound3
 * flags. Then it either toggles the pause panel and the global time scale, or writes PlayerPrefs
 * routing keys ("Garage", "Main", "Restart1", "Level") and reloads the "Environment" scene, which
 * reads them. Banner ads, and a pause ad shown once per object, run only while "ADSUNLOCK" is not
 * 1.
 */
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine;
using UnityEngine.Advertisements;

public class ButtonCode2 : MonoBehaviour
{
    public AudioClip Click;

    public GameObject PausePannel;

    public GameObject Loading;



    /// <summary>
    /// Set in Start and cleared on the first Pause, so LanteVexADS.PauseGameAD runs at most once
    /// per instance however many times the game is paused.
    /// </summary>
    bool OnlyOnce;
    // Use this for initialization
    void Start()
    {
        // Time scale is global and outlives scene loads, so this clears any zero left behind by an
        // earlier pause.
        Time.timeScale = 1;
        OnlyOnce = true;
    }

    public void Pause()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        if (PlayerPrefs.GetInt("ADSUNLOCK") != 1)
        {
            admob.Admob.Instance().showBannerRelative(admob.AdSize.MediumRectangle, admob.AdPosition.BOTTOM_LEFT, 0, "defaultBanner");

        }

        if (OnlyOnce)
        {
            if (PlayerPrefs.GetInt("ADSUNLOCK") != 1)
            {
                LanteVexADS.PauseGameAD();
            }
            OnlyOnce = false;
        }


        // Pause writes this pair as false/true and every other handler writes true/false, so the
        // Sound3 flags follow the panel state.
        Sound3.PauseSound = false;
        Sound3.PauseSoundoff = true;
        PausePannel.SetActive(true);
        Time.timeScale = 0;
    }
    public void Resume()
    {
        if (PlayerPrefs.GetInt("ADSUNLOCK") != 1)
        {

            admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.TOP_RIGHT, 0, "defaultBanner");
        }


        Sound3.PauseSound = true;
        Sound3.PauseSoundoff = false;

        AudioSource.PlayClipAtPoint(Click, transform.position);
        PausePannel.SetActive(false);
        Time.timeScale = 1;

    }

    public void Restart()
    {
        Time.timeScale = 1;
        if (PlayerPrefs.GetInt("ADSUNLOCK") != 1)
        {

            admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.TOP_RIGHT, 0, "defaultBanner");
        }
        RestartCode.Cam = true;

        Sound3.PauseSound = true;
        Sound3.PauseSoundoff = false;

        // Writing 0 to both routing keys sets a restart apart from MainMenu ("Main" 1) and Garage
        // ("Garage" 1) for the reloaded scene.
        PlayerPrefs.SetInt("Garage", 0);
        PlayerPrefs.SetInt("Main", 0);

        PlayerPrefs.SetInt("Restart1", 0);

        AudioSource.PlayClipAtPoint(Click, transform.position);

        Application.LoadLevel("Environment");


    }

    public void MainMenu()
    {
        Time.timeScale = 1;

        Sound3.PauseSound = true;
        Sound3.PauseSoundoff = false;

        AudioSource.PlayClipAtPoint(Click, transform.position);
        PlayerPrefs.SetInt("Level", 0);

        PlayerPrefs.SetInt("Garage", 0);
        PlayerPrefs.SetInt("Main", 1);

        PlayerPrefs.SetInt("Restart1", 0);


        Loading.SetActive(true);

        if (PlayerPrefs.GetInt("ADSUNLOCK") != 1)
        {

            admob.Admob.Instance().showBannerRelative(admob.AdSize.MediumRectangle, admob.AdPosition.BOTTOM_LEFT, 0, "defaultBanner");
        }


        // Delays the load by two seconds while the Loading object and the medium banner are
        // visible; t1 then switches to the top banner and loads. Invoke runs on scaled time, so
        // the time scale must be 1 first; at 0 the call would never fire.
        Invoke("t1", 2f);
    }

    void t1()
    {
        if (PlayerPrefs.GetInt("ADSUNLOCK") != 1)
        {

            admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.TOP_RIGHT, 0, "defaultBanner");
        }


        Application.LoadLevel("Environment");
    }

    public void Garage()
    {
        Time.timeScale = 1;

        Sound3.PauseSound = true;
        Sound3.PauseSoundoff = false;

        AudioSource.PlayClipAtPoint(Click, transform.position);

        PlayerPrefs.SetInt("Level", 0);


        PlayerPrefs.SetInt("Garage", 1);
        PlayerPrefs.SetInt("Main", 0);

        PlayerPrefs.SetInt("Restart1", 0);
        if (PlayerPrefs.GetInt("ADSUNLOCK") != 1)
        {
            admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.TOP_RIGHT, 0, "defaultBanner");
        }


        Application.LoadLevel("Environment");


    }
}
