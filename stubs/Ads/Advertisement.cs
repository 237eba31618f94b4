// Stand-in for Unity Ads (UnityEngine.Advertisements). No ad network stands behind it, so no ad is
// ever ready unless a test's own call sets Ready; every call is logged.
namespace UnityEngine.Advertisements
{
    public static class Advertisement
    {
        internal static bool Ready;

        public static void Initialize(string gameId) { Engine.Log.Add("Advertisement.Initialize " + gameId); }

        public static bool IsReady()
        {
            Engine.Log.Add("Advertisement.IsReady " + Ready);
            return Ready;
        }

        public static void Show()
        {
            Engine.Log.Add("Advertisement.Show");
            Ready = false;
        }
    }
}
