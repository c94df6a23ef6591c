using UnityEngine;

public class AnimationPlayer : MonoBehaviour {
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	}

	/// <summary>
	/// Needs an Animation component on this object holding both named clips.
	/// </summary>
	public void buttonAnim()
	{
		GetComponent<Animation>().Play("RightButton");
		GetComponent<Animation>().Blend("LeftButton");
	}
}
