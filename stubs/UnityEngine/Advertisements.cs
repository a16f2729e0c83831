// Stand-in for Unity Ads (UnityEngine.Advertisements); not the ad service. No ad is fetched: an ad is
// ready, and showing it reports Finished at once, as a test ad would.
using System;

namespace UnityEngine.Advertisements
{
    public enum ShowResult { Failed, Skipped, Finished }

    public class ShowOptions
    {
        public Action<ShowResult> resultCallback;
    }

    public static class Advertisement
    {
        /// <summary>Whether an ad can be shown; only a test turns it off, to reach the no-ad path.</summary>
        internal static bool ready = true;

        public static bool IsReady(string placementId)
        {
            return ready;
        }

        public static void Show(string placementId, ShowOptions options)
        {
            Debug.Log("Ad shown: " + placementId);
            if (options != null && options.resultCallback != null)
            {
                options.resultCallback(ShowResult.Finished);
            }
        }
    }
}
