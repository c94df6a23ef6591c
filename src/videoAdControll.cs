/*
 * Handles the revive-by-video button. showVideo tries Unity Ads first, then AppLovin. When either
 * one plays, it counts a revive pickup in PlayerPrefs, refills the image and hides the revive
 * dialog. If neither network is ready, it shows the not-available message.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;


public class videoAdControll : MonoBehaviour
{
    
    public GameObject videoNotAvailable;
    public GameObject reviveDialog;
    public Image img;
	// Use this for initialization
	void Start ()
    {
        
    }
	
    public void showVideo()
    {

        if (Advertisement.IsReady())
        {

            videoNotAvailable.SetActive(false);
            AdsManager.Instance.ShowRewardedUnityADS();
            // A missing key reads as 0, so the first revive stores 1.
            PlayerPrefs.SetInt("REVIVE_PICKUP_NUMBERS", PlayerPrefs.GetInt("REVIVE_PICKUP_NUMBERS", 0) + 1);
            img.fillAmount = 1;
            reviveDialog.SetActive(false);
        }
        else if (AppLovin.IsIncentInterstitialReady())
        {
            videoNotAvailable.SetActive(false);
            AdsManager.Instance.ShowApLovinRewardedVideo();
            PlayerPrefs.SetInt("REVIVE_PICKUP_NUMBERS", PlayerPrefs.GetInt("REVIVE_PICKUP_NUMBERS", 0) + 1);
            img.fillAmount = 1;
            reviveDialog.SetActive(false);
        }
        else
        {
            videoNotAvailable.SetActive(true);
        }
      
    }
    
}
