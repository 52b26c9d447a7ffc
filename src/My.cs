using UnityEngine;

public class My : MonoBehaviour {
	public GameObject[] vrObjs;
	public GameObject[] notVrObjs;
	public GameObject inObj,outObj;
	// Use this for initialization
	void Start () {
		// Exactly one of the two groups is shown, chosen by the mode picked earlier.
		if(Config.isVr) {
			for(int i1=0; i1 < vrObjs.Length; i1++) {
				vrObjs[i1].SetActive(true);
			}
			for(int i1=0; i1 < notVrObjs.Length; i1++) {
				notVrObjs[i1].SetActive(false);
			}
		} else {
			for(int i1=0; i1 < vrObjs.Length; i1++) {
				vrObjs[i1].SetActive(false);
			}
			for(int i1=0; i1 < notVrObjs.Length; i1++) {
				notVrObjs[i1].SetActive(true);
			}
		}
	}
	
	// Update is called once per frame
	void Update () {
		// The Fire2 view toggle works only in headset mode.
		if(Config.isVr && Input.GetButtonDown("Fire2")) {
			SwitchInOut();
		}
	}
	
	void SwitchInOut() {
		// Toggling keys off inObj, so exactly one of the pair ends up active.
		if(inObj.activeSelf) {
			inObj.SetActive(false);
			outObj.SetActive(true);
		} else {
			inObj.SetActive(true);
			outObj.SetActive(false);
		}
	}
}
