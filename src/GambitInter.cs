using System.Collections;
using System.Collections.Generic;
using admob;
using UnityEngine;
using UnityEngine.UI;

public class GambitInter : MonoBehaviour
{
    public GameObject adContainer;
    public RawImage interImage;
    private string adLinkToOpen;

    /// <summary>
    /// Shows the house interstitial only after LanteVexADS has loaded its image and link; otherwise
    /// the coroutine ends without showing anything.
    /// </summary>
    public IEnumerator ShowInter()
    {
        if (LanteVexADS.interIsReady == true)
        {
            // Both banner calls clear the AdMob banner so it does not sit over the full-screen
            // house ad.
            admob.Admob.Instance().removeBanner("defaultBanner");
            admob.Admob.Instance().removeAllBanner();

            adContainer.SetActive(true);
            interImage.texture = LanteVexADS.interAD.ad_Icon;
            adLinkToOpen = LanteVexADS.interAD.ad_link;      

            yield return null;
        }
    }

    //UPDATE
    public void Update ()
    {
        // On Android, Escape is the back button, so back closes the house ad the same way the
        // close button does.
        if (adContainer.activeInHierarchy == true && Input.GetKeyDown(KeyCode.Escape)) //ANDROID BACK BUTTON FUNCTION
            {
                adContainer.SetActive(false);
            }
    }



    /////////BUTTON FUNCTIONS/////////
    public void ADLinkOpenButton()
    {
        // Opens whatever link came from the remote settings file; an empty link is passed as is.
        Application.OpenURL(adLinkToOpen);
        adContainer.SetActive(false);
    }

    public void ADCloseButton()
    {
        adContainer.SetActive(false);
    }
}
