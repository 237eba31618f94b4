/*
 * Polls the ADSUNLOCK pref every frame. Once it equals 1, removes the defaultBanner and hides
 * RemoveAds_Button, and repeats both calls on every later frame.
 */
using UnityEngine;

public class RemoveAds : MonoBehaviour
{
    public GameObject RemoveAds_Button;
    void Start()
    {
                    

    }

    private void Update()
    {
            if (PlayerPrefs.GetInt("ADSUNLOCK") == 1)
            {
                admob.Admob.Instance().removeBanner("defaultBanner");
                RemoveAds_Button.SetActive(false);
            }
           

       
    }
}
