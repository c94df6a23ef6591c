using UnityEngine;

public class rewardedAd : MonoBehaviour
{

	// Use this for initialization
	void Start ()
    {

        // Requests a rewarded Unity Ads video as soon as this object starts.
        AdsManager.Instance.ShowRewardedUnityADS();
       
    }
	
	// Update is called once per frame
	void Update ()
    {
	    
	}
}
