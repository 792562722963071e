/*
 * Shows ads from AdMob (a top banner and an interstitial) and Chartboost (interstitials and
 * rewarded videos). On start it caches a Chartboost interstitial and schedules showing it three
 * seconds later, places the banner and loads an AdMob interstitial. The boolInterstial flag,
 * shared by Start and RequestInterstitial, decides whether the next interstitial call loads or
 * shows.
 */
using UnityEngine;

using ChartboostSDK;
using UnityEngine.UI;
using GoogleMobileAds;
using GoogleMobileAds.Api;
using UnityEngine.SceneManagement;

public class AdsManager : MonoBehaviour {

    /// <summary>
    /// Start resets this to false before its load, so that load always requests a fresh ad.
    /// </summary>
    public bool boolInterstial;
    /// <summary>
    /// Being public, it can be set in the Inspector; if true, Start skips the load, and the first
    /// showAdMobIntertitial call then loads instead of showing.
    /// </summary>
    public bool onceIncer;

    public string adMobBannerID = "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX";
    public string adMobInterstitialID = "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX";

    private InterstitialAd interstitial;
    private BannerView bannerView;

    void Start() {
        // Cache an interstitial ad at Game start
        Chartboost.cacheInterstitial(CBLocation.Default);
        // Invoke finds the method by its string name, so renaming showChartboostInterstitial
        // silently stops this delayed call.
        Invoke("showChartboostInterstitial", 3);
        showAdMobBaner();
        boolInterstial = false;
        if (!onceIncer) {
            onceIncer = true;
            RequestInterstitial();
        }
    }

    public void showAdMobBaner() {
        RequestBanner();

    }

    public void showAdMobIntertitial() {
        RequestInterstitial();
    }

    private void RequestBanner() {

        string adUnitId = adMobBannerID;

        // Destroys any earlier banner before the reference is replaced, so repeated calls keep
        // only one banner.
        bannerView?.Destroy();
        // Create a 320x50 banner at the top of the screen.
        bannerView = new BannerView(adUnitId, AdSize.Banner, AdPosition.Top);
        // Create an empty ad request.
        AdRequest request = new AdRequest.Builder().Build();
        // Load the banner with the request.
        bannerView.LoadAd(request);
    }

    private void RequestInterstitial() {
        string adUnitId = adMobInterstitialID;

        // The first call loads an ad into the interstitial field; each later call shows that ad.
        if (!boolInterstial) {
            boolInterstial = true;
            interstitial = new InterstitialAd(adUnitId);
            AdRequest request = new GoogleMobileAds.Api.AdRequest.Builder().Build();
            interstitial.LoadAd(request);
        } else {
            interstitial.Show();
        }

    }

    public void showChartboostInterstitial() {
        if (Chartboost.hasInterstitial(CBLocation.Default)) {
            Chartboost.showInterstitial(CBLocation.Default);
        } else {
            Chartboost.cacheInterstitial(CBLocation.Default);
            Chartboost.showInterstitial(CBLocation.Default);
        }
    }

    public void showChartboostRewardedVideo() {
        if (Chartboost.hasRewardedVideo(CBLocation.Default)) {
            Chartboost.showRewardedVideo(CBLocation.Default);
        } else {
            Chartboost.cacheRewardedVideo(CBLocation.Default);
            Chartboost.showRewardedVideo(CBLocation.Default);
        }
    }

    void Update() {

    }

    /// <summary>
    /// Releases the AdMob objects this component holds; the null checks cover fields that were
    /// never set.
    /// </summary>
    void OnDestroy() {
        bannerView?.Destroy();
        interstitial?.Destroy();
    }
}
