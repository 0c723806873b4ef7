// A plain stand-in for Unity Ads (UnityEngine.Advertisements), not the ad service: a rewarded video
// is always ready, and showing it finishes at once.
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
        public static bool IsReady(string placementId)
        {
            return true;
        }

        public static void Show(string placementId, ShowOptions showOptions)
        {
            Debug.Log("Unity Ads: " + placementId + " shown");
            showOptions.resultCallback(ShowResult.Finished);
        }
    }
}
