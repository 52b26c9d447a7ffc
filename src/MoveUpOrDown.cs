using UnityEngine;

public class MoveUpOrDown : MonoBehaviour {

	//上涂落下判断是否被按下
	public 	bool isPressed=false  ;
	public  LimitedPivot limitedPivot ; 
	/// <summary>
	/// This must be assigned; the flag clears only when it is also unpressed.
	/// </summary>
	public 	MoveUpOrDown moveUpOrDown ;
	/// <summary>
	/// true sends +1 and false sends -1, so the tilt caps at ±hRot.
	/// </summary>
	public bool isUp=false;

	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {
	
		if(isPressed){
			if(limitedPivot!=null){
				if(this.isUp){
					limitedPivot.UpOrDown(1f);
				}else{
					limitedPivot.UpOrDown(-1f);
				}
			}

			Config.isMoveUpOrDownPressed=true;

		}else{

			// Releasing one button while the other is held keeps the tilt from easing back.
			if(moveUpOrDown.isPressed==false){
				//set reset
				Config.isMoveUpOrDownPressed=false;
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
