// Stand-in for the Chartboost SDK: keeps which ads are cached and prints what each call does.
using System;
using System.Collections.Generic;

namespace ChartboostSDK {
    public enum CBLocation { Default }

    public static class Chartboost {
        static readonly HashSet<string> cached = new HashSet<string>();

        public static void cacheInterstitial(CBLocation location) { cache("interstitial " + location); }
        public static bool hasInterstitial(CBLocation location) { return cached.Contains("interstitial " + location); }
        public static void showInterstitial(CBLocation location) { show("interstitial " + location); }
        public static void cacheRewardedVideo(CBLocation location) { cache("rewarded video " + location); }
        public static bool hasRewardedVideo(CBLocation location) { return cached.Contains("rewarded video " + location); }
        public static void showRewardedVideo(CBLocation location) { show("rewarded video " + location); }

        static void cache(string ad) {
            // Caching completes at once here, with no network request, unlike the Chartboost SDK,
            // which fetches ads asynchronously.
            cached.Add(ad);
            Console.WriteLine("Chartboost " + ad + ": cached");
        }

        static void show(string ad) {
            Console.WriteLine("Chartboost " + ad + (cached.Remove(ad) ? ": shown" : ": not cached"));
        }
    }
}
