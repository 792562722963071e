// Plays the engine: Start, each Invoke when due, the methods named in args, then OnDestroy.
using System.Reflection;
using System.Threading;

var ads = new AdsManager();
void call(string method) {
    typeof(AdsManager).GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(ads, null);
}
call("Start");
foreach (var invoke in ads.invoked) {
    Thread.Sleep((int)(invoke.time * 1000));
    call(invoke.method);
}
foreach (var name in args) {
    call(name);
}
call("OnDestroy");
