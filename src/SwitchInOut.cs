/*
 * Toggles between an in state and an out state on each click: isIn picks the sprite and which of
 * inObj or outObj is active, and Start applies the initial value set in the inspector.
 */
using UnityEngine;

public class SwitchInOut : MonoBehaviour {
	public SpriteRenderer sr;
	public Sprite sIn,sOut;
	public bool isIn = false;
	public GameObject inObj,outObj;

	// Use this for initialization
	void Start () {
		if(isIn) {
			// A missing sprite leaves the current one in place, and the objects are switched only
			// when both are assigned.
			if(sIn != null) {
				sr.sprite = sIn;
			}
			if(inObj != null && outObj != null) {
				inObj.SetActive(true);
				outObj.SetActive(false);
			}
		} else {
			if(sOut != null) {
				sr.sprite = sOut;
			}
			if(inObj != null && outObj != null) {
				outObj.SetActive(true);
				inObj.SetActive(false);
			}
		}
	}
	
	void OnClick() {
		if(isIn) {
			isIn = false;
			if(sOut != null) {
				sr.sprite = sOut;
			}
			if(inObj != null && outObj != null) {
				outObj.SetActive(true);
				inObj.SetActive(false);
			}
		} else {
			isIn = true;
			if(sIn != null) {
				sr.sprite = sIn;
			}
			if(inObj != null && outObj != null) {
				inObj.SetActive(true);
				outObj.SetActive(false);
			}
		}
	}
}
