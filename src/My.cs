/*
 * Shows either the VR or the non-VR object set at start, based on Config.isVr, and in VR mode lets
 * the Fire2 button swap which of two objects is active.
 */
using UnityEngine;

public class My : MonoBehaviour {
	public GameObject[] vrObjs;
	public GameObject[] notVrObjs;
	public GameObject inObj,outObj;
	// Use this for initialization
	void Start () {
		if(Config.isVr) {
			for(int i=0; i < vrObjs.Length; i++) {
				vrObjs[i].SetActive(true);
			}
			for(int i=0; i < notVrObjs.Length; i++) {
				notVrObjs[i].SetActive(false);
			}
		} else {
			for(int i=0; i < vrObjs.Length; i++) {
				vrObjs[i].SetActive(false);
			}
			for(int i=0; i < notVrObjs.Length; i++) {
				notVrObjs[i].SetActive(true);
			}
		}
	}
	
	// Update is called once per frame
	void Update () {
		if(Config.isVr && Input.GetButtonDown("Fire2")) {
			SwitchInOut();
		}
	}
	
	void SwitchInOut() {
		// Only inObj's state decides the branch, and outObj is set to the opposite, so exactly one
		// of the two is active afterwards.
		if(inObj.activeSelf) {
			inObj.SetActive(false);
			outObj.SetActive(true);
		} else {
			inObj.SetActive(true);
			outObj.SetActive(false);
		}
	}
}
