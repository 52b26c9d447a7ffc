using UnityEngine;

public class ExitOnBack : MonoBehaviour {
	public string nextScene;
	// Use this for initialization
	void Start () {
			
	}
	
	// Update is called once per frame
	void Update () {
		if(Application.platform == RuntimePlatform.Android) {
			// Home is also caught here, unlike BackEvent, which handles only Escape.
			if(Input.GetKeyDown(KeyCode.Escape) || Input.GetKeyDown(KeyCode.Home)) {
				if(nextScene != null && !nextScene.Equals(string.Empty)) {
					Loading.LoadLevel(nextScene);
				} else {
					Application.Quit();
				}
			}
		}
	}
}
