/*
 * Quits the application when this object receives an OnClick message.
 */
using UnityEngine;

public class Exit : MonoBehaviour {
	void OnClick() {
		Application.Quit();
	}
}
