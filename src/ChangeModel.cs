using UnityEngine;

public class ChangeModel : MonoBehaviour {
	public bool isVR = true;
	public string nextScene = "Dragon";
	// Use this for initialization
	void Start () {
	
	}
	
	void OnClick() {
		// Mode must be set before loading, since the next scene's Start reads it.
		Config.isVr = isVR;
		Loading.LoadLevel(nextScene);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
