// Stand-in for the engine's video ads service (UnityEngine.Advertisements). Not the service: an ad
// is always ready, each one shown is printed, and a shown video reports Finished.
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
        public static bool IsReady(string placementId = null) => true;

        public static void Show(string placementId = null, ShowOptions options = null)
        {
            Console.WriteLine("video ad shown" + (placementId == null ? "" : ": " + placementId));
            options?.resultCallback?.Invoke(ShowResult.Finished);
        }
    }
}
