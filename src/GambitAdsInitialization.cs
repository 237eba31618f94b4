/*
 * Starts the AdMob, Unity Ads and Vungle SDKs once per app run. It copies the Vungle placement ID
 * and the AdMob rewarded ID into LanteVexADS statics, and it shows a top-right banner unless the
 * ADSUNLOCK pref is 1. The static once flag is set at the end of the first Start. After that, any
 * later copy of this object destroys itself in Awake, and Start skips its setup.
 */
using System.Collections.Generic;
using admob;
using UnityEngine;
using UnityEngine.Advertisements;

public class GambitAdsInitialization : MonoBehaviour
{
    public string admobBannerID, admobInterID, admobRewardedID;
    public string unityID;
    public string vungleAppID, vunglePlacementID;

    public static bool once;

    void Awake()
    {
        if (once == true)
        {
            Destroy(gameObject);
        }
    }

    private void Start()
    {       
        if(once == false)
        {
        // Copied into statics so the static placement methods in LanteVexADS can reach the Vungle
        // and rewarded IDs without an instance.
        LanteVexADS.vunglePlacementID_Static = vunglePlacementID;
        LanteVexADS.admobRewardedID_Static = admobRewardedID;

        admob.Admob.Instance().initAdmob(admobBannerID, admobInterID);
        // Preloads an AdMob interstitial so that isInterstitialReady can already be true when
        // LanteVexADS placements first check it.
        admob.Admob.Instance().loadInterstitial();	

        Advertisement.Initialize(unityID);

        var placements = new Dictionary<string, bool>
        {
            {vunglePlacementID, false}
        };

        // Vungle.init takes an array of placement IDs, so the keys of the one-entry dictionary are
        // copied into a one-element array.
        string[] placementArray = new string[placements.Keys.Count];
        placements.Keys.CopyTo(placementArray, 0);

        Vungle.init(vungleAppID, placementArray);
        Vungle.loadAd(vunglePlacementID);

            if(PlayerPrefs.GetInt("ADSUNLOCK") != 1)
            {
        admob.Admob.Instance().showBannerRelative(AdSize.Banner, AdPosition.TOP_RIGHT, 0, "defaultBanner");
            }
        once = true;
        }
    }
}
