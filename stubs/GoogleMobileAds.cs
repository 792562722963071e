// Stand-in for the Google Mobile Ads Unity plug-in: serves no ads, prints what each call does.
using System;

namespace GoogleMobileAds { }

namespace GoogleMobileAds.Api {
    public enum AdSize { Banner }

    public enum AdPosition { Top }

    public class AdRequest {
        public class Builder {
            public AdRequest Build() { return new AdRequest(); }
        }
    }

    public class Ad {
        protected string ad;
        protected bool loaded;

        public void LoadAd(AdRequest request) {
            // Loading completes at once here, unlike the Google Mobile Ads plug-in, which loads
            // ads asynchronously over the network.
            loaded = true;
            Console.WriteLine(ad + ": loaded");
        }

        public void Destroy() { Console.WriteLine(ad + ": destroyed"); }
    }

    public class BannerView : Ad {
        public BannerView(string adUnitId, AdSize size, AdPosition position) {
            ad = "AdMob banner " + adUnitId + " (" + size + ", " + position + ")";
        }
    }

    public class InterstitialAd : Ad {
        public InterstitialAd(string adUnitId) {
            ad = "AdMob interstitial " + adUnitId;
        }

        public void Show() {
            Console.WriteLine(ad + (loaded ? ": shown" : ": not loaded"));
        }
    }
}
