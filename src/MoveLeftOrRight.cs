using UnityEngine;

public class MoveLeftOrRight : MonoBehaviour {


	//上涂落下判断是否被按下
	public 	bool isPressed=false  ;

	//旋转控制
	public  LimitedPivot limitedPivot;
	/// <summary>
	/// This must be assigned; the shared flag clears only when the referenced instance is also
	/// unpressed.
	/// </summary>
	public 	MoveLeftOrRight moveLeftOrRight ;
	public 	RotateY rotateY  ;

	//方向
	public float v = 1f;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

		if(isPressed){

			if(limitedPivot!=null &&rotateY!=null){
				limitedPivot.LeftOrRight (this.v);
				rotateY.Rotate(this.v);
			}
			 
			Config.isMoveLeftOrRightPressed=true;

		}else{

			// Releasing one button while the other is held keeps the tilt from easing back.
			if(moveLeftOrRight.isPressed==false){
				//set reset
				Config.isMoveLeftOrRightPressed=false;
			}
		}

	}


	/// <summary>
	/// Raises the press event.
	/// </summary>
	/// <param name="isDown">If set to <c>true</c> is down.</param>
	void OnPress (bool isDown)  
	{
		if (isDown) {
			this.isPressed=true;
			
		} else {
			
			this.isPressed=false;
		}
		
	}
}
