using UnityEngine;

public class Config : MonoBehaviour {
	/// <summary>
	/// These static flags are shared by all scripts; isVr switches LimitedPivot and RotateY to axis
	/// input.
	/// </summary>
	public static bool isVr=false; 

	//up or down is pressed
	public static bool isMoveUpOrDownPressed;
	//left or right is pressed
	public static bool isMoveLeftOrRightPressed;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

		if(Input.GetAxis("Fire1")==1){
			Debug.Log("qiehuan");
		}
	}
}
