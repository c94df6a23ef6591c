using UnityEngine;
using Holoville.HOTween;

public class testing : MonoBehaviour {
	public hoMove h;
	public int pos;
	// Use this for initialization
	void Start () {
		// Calls moveTo once at start, passing pos from the Inspector unchanged.
		h.moveTo (pos);
	}
}
