// Stand-in for the Vungle plug-in. No ad network stands behind it, so no ad is ever available
// unless a test's own call sets Ready; every call is logged.
using UnityEngine;

public static class Vungle
{
    internal static bool Ready;

    public static void init(string appId, string[] placements) { Engine.Log.Add("Vungle.init " + appId + " " + string.Join(",", placements)); }
    public static void loadAd(string placementID) { Engine.Log.Add("Vungle.loadAd " + placementID); }

    public static bool isAdvertAvailable(string placementID)
    {
        Engine.Log.Add("Vungle.isAdvertAvailable " + placementID + " " + Ready);
        return Ready;
    }

    public static void playAd(string placementID)
    {
        Engine.Log.Add("Vungle.playAd " + placementID);
        Ready = false;
    }
}
