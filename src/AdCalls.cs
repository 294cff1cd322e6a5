/*
 * Keeps one persistent object that shows full-screen ads, using Unity Ads when ready and an AdMob
 * interstitial otherwise. Start registers the instance, loads the first interstitial and
 * initializes Unity Ads.
 */
using UnityEngine;
using UnityEngine.UI;
using GoogleMobileAds.Api;
using UnityEngine.Advertisements;

public class AdCalls : MonoBehaviour
{
    private static string AMInterstitialLoc = "ca-app-pub-0000000000000000/0000000000";
    public string UnityId;
    public static AdCalls instance;
    public static InterstitialAd interstitial;

    public static void InitializeAdmobInterstitial()
    {
        // Releases the previous interstitial before replacing it; on the first call the field is
        // null and this is skipped.
        interstitial?.Destroy();
        interstitial = new InterstitialAd(AMInterstitialLoc);
        interstitial.LoadAd(createAdRequest());
    }

    public void CallAdmob()
    {
        ShowAdmobInterstitial();
        // Show must come first, because reloading destroys the current ad.
        InitializeAdmobInterstitial();
    }
    
    public static void ShowAdmobInterstitial()
    {
        interstitial.Show();
    }

    private static AdRequest createAdRequest()
    {
        return new AdRequest.Builder().Build();
    }

    void Start()
    {
        if (instance == null)
        {
            instance = this;
        } else
        {
            // A later copy, such as one from a reloaded scene, is removed so the first instance
            // stays.
            Destroy(gameObject);
            return;
        }
        DontDestroyOnLoad(gameObject);
        InitializeAdmobInterstitial();
        Advertisement.Initialize(UnityId, false);
    }

    public void UnityInterstitial()
    {
        if (Advertisement.IsReady())
        {
            Advertisement.Show();
        } else
        {
            // Falls back to AdMob when Unity Ads has nothing ready.
            CallAdmob();
        }
    }
    
}
