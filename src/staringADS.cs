using UnityEngine;

public class staringADS : MonoBehaviour {

	// Use this for initialization
	void Start ()
    {
        // The banner shows only while CAN_SHOW_ADS is 0, and an unset key counts as 0.
        if (PlayerPrefs.GetInt("CAN_SHOW_ADS", 0) == 0)
        {
            AdsManager.Instance.showBanner();
        }

    }
	
	// Update is called once per frame
	void Update ()
    {
	    
	}
}
