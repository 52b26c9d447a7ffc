using UnityEngine;

public class BackEvent : MonoBehaviour {
	public string nextScene;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Only Android reacts; the back key arrives as Escape, so other platforms never leave this
		// way.
		if(Application.platform == RuntimePlatform.Android) {
			if(Input.GetKeyDown(KeyCode.Escape)) {
				// An empty or null target means this screen is the root, so back quits instead.
				if(nextScene != null && !nextScene.Equals(string.Empty)) {
					Loading.LoadLevel(nextScene);
				} else {
					Application.Quit();
				}
			}
		}
	}
}
