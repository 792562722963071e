// Plays the engine for one scene: Start, each Invoke when due, then the methods named in args.
using System.Reflection;
using System.Threading;

var ads = new AdsManager();
typeof(AdsManager).GetMethod("Start", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(ads, null);
foreach (var call in ads.invoked) {
    Thread.Sleep((int)(call.time * 1000));
    typeof(AdsManager).GetMethod(call.method).Invoke(ads, null);
}
foreach (var name in args) {
    typeof(AdsManager).GetMethod(name).Invoke(ads, null);
}
