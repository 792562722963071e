using System;
using System.IO;
using System.Reflection;
using ChartboostSDK;
using Xunit;

public class AdsManagerTests {
    readonly AdsManager ads = new AdsManager { adMobBannerID = "b", adMobInterstitialID = "i" };
    readonly StringWriter output = new StringWriter { NewLine = "|" };

    public AdsManagerTests() {
        Console.SetOut(output);
    }

    [Fact]
    public void StartCachesAndLoadsAdsAndSchedulesChartboostIn3Seconds() {
        typeof(AdsManager).GetMethod("Start", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(ads, null);
        Assert.Equal(("showChartboostInterstitial", 3f), Assert.Single(ads.invoked));
        Assert.Equal("Chartboost interstitial Default: cached|AdMob banner b (Banner, Top): loaded|"
            + "AdMob interstitial i: loaded|", output.ToString());
    }

    [Fact]
    public void ShowAdMobBanerLoadsABannerAtTheTop() {
        ads.showAdMobBaner();
        Assert.Equal("AdMob banner b (Banner, Top): loaded|", output.ToString());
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
        ads.showChartboostInterstitial();
        Chartboost.cacheRewardedVideo(CBLocation.Default);
        ads.showChartboostRewardedVideo();
        ads.showChartboostRewardedVideo();
        string interstitial = "Chartboost interstitial Default: cached|Chartboost interstitial Default: shown|";
        string video = "Chartboost rewarded video Default: cached|Chartboost rewarded video Default: shown|";
        Assert.Equal(interstitial + interstitial + video + video, output.ToString());
    }
}
