/*
 * Keeps the most recently awakened instance in a static field and passes banner and rewarded-video
 * requests straight to the AppLovin and Unity Ads calls.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class AdsManager : MonoBehaviour
{
    public static AdsManager Instance;

    void Awake ()
    {
        Instance = this;
    }

    public void showBanner()
    {
        AppLovin.ShowAd();
    }

    public void ShowRewardedUnityADS()
    {
        Advertisement.Show("rewardedVideo");
    }

    public void ShowApLovinRewardedVideo()
    {
        AppLovin.ShowRewardedInterstitial();
    }
}
