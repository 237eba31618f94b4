// Stand-in for the AdMob plug-in (namespace admob). No ad network stands behind it, so no
// interstitial is ever filled unless a test's own call sets Ready; every call is logged.
using UnityEngine;

namespace admob
{
    public enum AdSize { Banner, MediumRectangle }

    public enum AdPosition { TOP_RIGHT, BOTTOM_LEFT }

    public class Admob
    {
        static readonly Admob instance = new Admob();
        internal static bool Ready;

        public static Admob Instance() { return instance; }

        public void initAdmob(string bannerID, string fullID) { Engine.Log.Add("Admob.initAdmob " + bannerID + " " + fullID); }
        public void loadInterstitial() { Engine.Log.Add("Admob.loadInterstitial"); }

        public bool isInterstitialReady()
        {
            Engine.Log.Add("Admob.isInterstitialReady " + Ready);
            return Ready;
        }

        public void showInterstitial()
        {
            Engine.Log.Add("Admob.showInterstitial");
            Ready = false;
        }

        public void showBannerRelative(AdSize size, AdPosition position, int marginY, string instanceName)
        {
            Engine.Log.Add("Admob.showBannerRelative " + size + " " + position + " " + marginY + " " + instanceName);
        }

        public void removeBanner(string instanceName) { Engine.Log.Add("Admob.removeBanner " + instanceName); }
        public void removeAllBanner() { Engine.Log.Add("Admob.removeAllBanner"); }
    }
}
