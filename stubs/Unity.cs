// Stand-ins for Unity, Unity Ads and Google Mobile Ads, which don't run here; they print what a player would see.
using System;

namespace UnityEngine
{
    public class GameObject { }

    public class MonoBehaviour
    {
        public GameObject gameObject = new GameObject();
        public static void Destroy(GameObject obj) { Console.WriteLine("Destroyed"); }
        public static void DontDestroyOnLoad(GameObject obj) { Console.WriteLine("Kept"); }
    }
}

namespace UnityEngine.UI { }

namespace UnityEngine.Advertisements
{
    public static class Advertisement
    {
        private static string gameId;
        public static void Initialize(string gameId, bool testMode) { Advertisement.gameId = gameId; }
        // No ad network here: any game id has an ad ready.
        public static bool IsReady() { return !string.IsNullOrEmpty(gameId); }
        public static void Show() { Console.WriteLine("Unity ad " + gameId); }
    }
}

namespace GoogleMobileAds.Api
{
    public class AdRequest
    {
        public class Builder
        {
            public AdRequest Build() { return new AdRequest(); }
        }
    }

    public class InterstitialAd
    {
        private string adUnitId;
        private bool loaded;
        public InterstitialAd(string adUnitId) { this.adUnitId = adUnitId; }
        public void LoadAd(AdRequest request) { loaded = true; }
        public void Destroy() { }
        // An interstitial shows once; the next one must be loaded anew.
        public void Show()
        {
            if (loaded) Console.WriteLine("AdMob ad " + adUnitId);
            loaded = false;
        }
    }
}
