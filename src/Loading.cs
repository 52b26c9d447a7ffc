/*
 * Loads scenes in two steps: LoadLevel stores the target in a static field and opens the loading
 * scene, whose Loading instance then loads the stored target in Start.
 */
using UnityEngine;

public class Loading : MonoBehaviour {
	public Texture bgTex,loadingTex;
	/// <summary>
	/// Static, so the value outlives the scene switch.
	/// </summary>
	static private string sceneName = string.Empty;
	static private string lastSceneName;

	void Start() {
		Time.timeScale = 1;
		if(!sceneName.Equals(string.Empty)) {
			Application.LoadLevel(sceneName);
		}
	}
	void OnGUI() {
		if(bgTex != null) {
			GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), bgTex);
			GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), loadingTex);
		}
	}
	static public void LoadLevel(string nextScene) {
		if(nextScene.Equals(string.Empty)) {
			return;
		}
		sceneName = nextScene;
		lastSceneName = Application.loadedLevelName;
		Application.LoadLevel("loading");
	}
}
