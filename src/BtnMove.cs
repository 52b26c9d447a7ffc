using UnityEngine;

public class BtnMove : MonoBehaviour {



	//移动控制器
	public MoveController moveController;
	//是否按压
	bool isPressed = false;
	//主角
	Move player;
	//上下左右
	public string direct="go";

	// Use this for initialization
	void Start () {
		if(moveController!=null){
			// player stays null unless moveController is assigned before Start runs.
			player=moveController.move;
		}
	}
	
	// Update is called once per frame
	void Update () {
		
		// isPressed stays true from press to release, so the button moves the player every frame
		// it is held.
		if(isPressed){


			if(this.direct.Equals("go")){
				player.Go();
			}else if(this.direct.Equals("left")){
				player.RotLeft();
			
			}else if(this.direct.Equals("right")){
				player.RotRight();
			}


		}
		 
		// Only the "go" instance reads the arrow keys, so several buttons in a scene still apply
		// each key once per frame.
		if(this.direct.Equals("go")){
			if (Input.GetKey(KeyCode.LeftArrow)) {     //向左
				player.RotLeft();
			}else if(Input.GetKey(KeyCode.RightArrow)){   //向右
				player.RotRight();
				
			}

			if (Input.GetKey(KeyCode.UpArrow)) {     //向前
				player.Go();
			}
		}
	
	 
	}
 
	/// <summary>
	/// 按下或者松开.
	/// </summary>
	/// <param name="isDown">If set to <c>true</c> is down.</param>
	public void OnPress (bool isDown)  
	{
		// NGUI sends OnPress(true) on touch down and OnPress(false) on release.
		if (isDown) {
			this.isPressed=true;

		} else {

			this.isPressed=false;
		}
		
	}


}
