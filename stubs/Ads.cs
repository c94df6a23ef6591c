// Stand-in for the Unity Ads and AppLovin SDKs: each Show writes one line.
using System;

namespace UnityEngine.Advertisements
{
    public static class Advertisement
    {
        public static bool ready;
        public static bool IsReady() => ready;
        public static void Show(string placementId) => Console.WriteLine("Unity Ads shows " + placementId);
    }
}

public static class AppLovin
{
    public static bool ready;
    public static bool IsIncentInterstitialReady() => ready;
    public static void ShowRewardedInterstitial() => Console.WriteLine("AppLovin shows rewarded video");
    public static void ShowAd() => Console.WriteLine("AppLovin shows banner");
}
