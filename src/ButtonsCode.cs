/*
 * In-game pause and navigation buttons. Pause handlers show a panel and set the global time scale
 * to 0, and resume handlers hide it and set 1. Navigation handlers play a click and write mode
 * keys ("Main", "Garage", "Restart1", "FMode", "SMode", "Level") to PlayerPrefs. They also restore
 * the time scale and reload "Environment", which reads those keys. RestartFreeMode, Restart and
 * MainMenu also set RestartCode.Cam. None of these handlers show ads.
 */
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine;
using UnityEngine.Advertisements;

public class ButtonsCode : MonoBehaviour
{

    public AudioClip Click;

    public GameObject MainMenuP;
    public GameObject GarageP;
    public GameObject N_Advanced;
    public GameObject Load;
    public GameObject MLoad;

    public GameObject RCCMainCamera;
    public GameObject PausePannel;
    public GameObject FreeModePausePannel;
    public GameObject LevelComplete;
    bool OnlyOnce;
    bool OnlyOnce2;
    bool OnlyOnce3;
    // Use this for initialization
    void Start()
    {
        OnlyOnce = true;
        OnlyOnce2 = true;
        OnlyOnce3 = true;
    }
    public void FreeModePause()
    {
        FreeModePausePannel.SetActive(true);
        Time.timeScale = 0;
    }
    public void FreeModeResume()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        FreeModePausePannel.SetActive(false);
        Time.timeScale = 1;

    }

    public void Pause()
    {
        PausePannel.SetActive(true);
        Time.timeScale = 0;
    }
    public void Resume()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        PausePannel.SetActive(false);
        Time.timeScale = 1;

    }

    public void RestartFreeMode()
    {
        if (PlayerPrefs.GetInt("ADS") != 1)
        {

        }

        RestartCode.Cam = true;

        PlayerPrefs.SetInt("Level", 0);

        PlayerPrefs.SetInt("Main", 0);

        PlayerPrefs.SetInt("Restart1", 0);

        PlayerPrefs.SetInt("Garage", 0);
        // "FMode" 1 with "SMode" 0 asks the reloaded scene for free mode; Restart writes 0 to both
        // and leaves "Level" untouched.
        PlayerPrefs.SetInt("FMode", 1);
        PlayerPrefs.SetInt("SMode", 0);
        AudioSource.PlayClipAtPoint(Click, transform.position);

        // The time scale outlives the load, so without this a restart from a paused panel would
        // start the new scene frozen.
        Time.timeScale = 1;

        Application.LoadLevel("Environment");
    }

    public void Restart()
    {
        RestartCode.Cam = true;

        PlayerPrefs.SetInt("Main", 0);

        PlayerPrefs.SetInt("Restart1", 0);

        PlayerPrefs.SetInt("Garage", 0);
        PlayerPrefs.SetInt("FMode", 0);
        PlayerPrefs.SetInt("SMode", 0);
        AudioSource.PlayClipAtPoint(Click, transform.position);

        Time.timeScale = 1;

        Application.LoadLevel("Environment");
    }
    /// <summary>
    /// Writes no mode key except "Level", so "Main", "Garage", "FMode" and "SMode" keep their
    /// current values across the reload.
    /// </summary>
    public void Next()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);


        // LoadLevel takes effect after this frame, so the lines below still run and "Level" is 0
        // before the new scene starts.
        Application.LoadLevel("Environment");

        if (PlayerPrefs.GetInt("ADS") != 1)
        {
        }

        Time.timeScale = 1;

        PlayerPrefs.SetInt("Level", 0);
    }

    /// <summary>
    /// Clears "Restart1", so the level panel closes.
    /// </summary>
    public void Main()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);

        PlayerPrefs.SetInt("Restart1", 0);

    }

    public void MainMenu()
    {

        AudioSource.PlayClipAtPoint(Click, transform.position);

        // Shows the menu panel and the Load object and hides both pause panels and the camera at
        // once, so the menu covers the last frame before the reload.
        MainMenuP.SetActive(true);

        RestartCode.Cam = true;

        Load.SetActive(true);

        PausePannel.SetActive(false);
        FreeModePausePannel.SetActive(false);
        RCCMainCamera.SetActive(false);
        Time.timeScale = 1;

        PlayerPrefs.SetInt("Main", 1);

        PlayerPrefs.SetInt("Restart1", 0);

        PlayerPrefs.SetInt("Garage", 0);
        PlayerPrefs.SetInt("FMode", 0);
        PlayerPrefs.SetInt("SMode", 0);
        PlayerPrefs.SetInt("Level", 0);
        Application.LoadLevel("Environment");
    }

    public void Garage()
    {
        // Works like MainMenu, but shows MLoad and GarageP, sets "Garage" rather than "Main" to 1,
        // and leaves RestartCode.Cam unchanged.
        MLoad.SetActive(true);

        GarageP.SetActive(true);
        Time.timeScale = 1;

        PausePannel.SetActive(false);
        FreeModePausePannel.SetActive(false);
        RCCMainCamera.SetActive(false);
        AudioSource.PlayClipAtPoint(Click, transform.position);

        PlayerPrefs.SetInt("Main", 0);

        PlayerPrefs.SetInt("Restart1", 0);

        PlayerPrefs.SetInt("Garage", 1);
        PlayerPrefs.SetInt("FMode", 0);
        PlayerPrefs.SetInt("SMode", 0);
        PlayerPrefs.SetInt("Level", 0);
        Application.LoadLevel("Environment");
    }
}
