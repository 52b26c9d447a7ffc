using UnityEngine;

public class RotateY : MonoBehaviour {


	//移动速度
	public  float speed=1f;
	//转向速度
	public  float rotateSpeed=1f;

	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {

		//有VR的情况
		if(Config.isVr){
			
			//根据按键判断是否进行左右转向
			// The turn is rotateSpeed degrees per frame at full axis, not scaled by time.
			transform.Rotate(0,Input.GetAxis("Horizontal") * rotateSpeed,0);
		}

	}


	/// <summary>
	/// 左右转向
	/// </summary>
	public void Rotate(float v){
		// This turns v * rotateSpeed degrees per call, once each frame while the button is held,
		// so the rate follows the frame rate.
		transform.Rotate(0,v * rotateSpeed,0);
	 
	}

}
