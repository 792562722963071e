/*
 * Tests drive AdsManager through its methods and check what the stubs print. Each test redirects
 * Console to a StringWriter and compares the whole captured text with the expected sequence of
 * stub messages. The Chartboost stub keeps its cache in a static set, so cached ads carry over
 * between tests in the same process.
 */
using System;
using System.IO;
using System.Reflection;
using ChartboostSDK;
using Xunit;

public class AdsManagerTests {
    readonly AdsManager ads = new AdsManager { adMobBannerID = "b", adMobInterstitialID = "i" };
    /// <summary>
    /// With NewLine set to "|", each WriteLine in the stubs ends in "|", so the output of a test
    /// becomes one string to compare.
    /// </summary>
    readonly StringWriter output = new StringWriter { NewLine = "|" };
    const string banner = "AdMob banner b (Banner, Top): ";

    public AdsManagerTests() {
        // Console.SetOut is process-wide, but xUnit builds a new instance for each test, so each
        // test captures into its own fresh writer.
        Console.SetOut(output);
    }

    void Call(string method) {
        // Only non-public members are searched, so Start and OnDestroy must be non-public;
        // otherwise GetMethod returns null and Invoke throws a NullReferenceException.
        typeof(AdsManager).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(ads, null);
    }

    [Fact]
    public void StartCachesAndLoadsAdsAndSchedulesChartboostIn3SecondsAndOnDestroyDestroysTheAdMobAds() {
        Call("Start");
        Call("OnDestroy");
        // The stub MonoBehaviour.Invoke only records the call, so the 3-second delay is checked
        // here without any waiting.
        Assert.Equal(("showChartboostInterstitial", 3f), Assert.Single(ads.invoked));
        Assert.Equal("Chartboost interstitial Default: cached|" + banner + "loaded|AdMob interstitial i: loaded|"
            + banner + "destroyed|AdMob interstitial i: destroyed|", output.ToString());
    }

    [Fact]
    public void ShowAdMobBanerReplacesTheBannerAtTheTop() {
        ads.showAdMobBaner();
        ads.showAdMobBaner();
        // The second call destroys the first banner before loading a new one, which gives three
        // messages for two calls.
        Assert.Equal(banner + "loaded|" + banner + "destroyed|" + banner + "loaded|", output.ToString());
    }

    [Fact]
    public void ShowAdMobIntertitialLoadsFirstThenShowsThatAd() {
        ads.showAdMobIntertitial();
        ads.showAdMobIntertitial();
        Assert.Equal("AdMob interstitial i: loaded|AdMob interstitial i: shown|", output.ToString());
    }

    [Fact]
    public void ChartboostShowsTheCachedAdElseCachesOneFirst() {
        Chartboost.cacheInterstitial(CBLocation.Default);
        ads.showChartboostInterstitial();
        ads.showChartboostRewardedVideo();
        Assert.Equal("Chartboost interstitial Default: cached|Chartboost interstitial Default: shown|"
            + "Chartboost rewarded video Default: cached|Chartboost rewarded video Default: shown|", output.ToString());
    }
}
