// Stand-in for the ad service UnityEngine.Advertisements (not the real service): shows nothing and
// reports at once that the ad finished.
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
        public static void Show() { Show(null); }

        public static void Show(ShowOptions options)
        {
            Debug.Log("Advertisement: ad shown");
            if (options != null && options.resultCallback != null) options.resultCallback(ShowResult.Finished);
        }
    }
}
