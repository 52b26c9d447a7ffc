/*
 * Tilts this transform within limits: vTemp drives pitch around x and hTemp drives roll around z.
 * Each steps one unit per call toward a target set by input and eases back to zero when input is
 * weak. In VR mode Update feeds both axes through Move. Otherwise it only eases an angle back
 * while the shared Config flag says its button is released, and the button scripts call
 * LeftOrRight and UpOrDown.
 */
using UnityEngine;

public class LimitedPivot : MonoBehaviour {

	//上下
	public float hTemp;
	//左右
	public float vTemp;

	/// <summary>
	/// Cap on vTemp at full input, so an input of 0.5 caps it at 30.
	/// </summary>
	public float vRot=60;
	public float hRot=45;

	// Use this for initialization
	void Start () {
	}

	// Update is called once per frame
	void Update () {
	    float v =Input.GetAxis("Vertical");
		float h =Input.GetAxis("Horizontal");

		// Vertical is Move's first argument, so it drives hTemp and the roll, while Horizontal
		// drives vTemp and the pitch.
		if(Config.isVr){

			Move(v,h);

		}else{

			//up or down is not pressed
			if(!Config.isMoveUpOrDownPressed){
				RecoveryUpOrDown();
			}

			//left or right is not pressed
			if(!Config.isMoveLeftOrRightPressed){
				RecoveryLeftOrRight();
			}
		}
	}

	/// <summary>
	/// Recoverys the left or right.
	/// </summary>
	public void RecoveryLeftOrRight(){
		// Steps one unit toward zero per frame and snaps to zero instead of overshooting, so 0.5
		// becomes 0 rather than -0.5.
		if(this.vTemp>0f){

			this.vTemp--;
			if(this.vTemp<=0f){
				this.vTemp=0f;
			}
		}else if(this.vTemp<0f){
			
			this.vTemp++;
			if(this.vTemp>=0f){
				this.vTemp=0f;
			}
		}
		
		
		// The angle is only written while vTemp is within ±vRot, with x set to -vTemp.
		if(Mathf.Abs(this.vTemp)>vRot){
			
		}else{
			Vector3 rot=transform.localEulerAngles;
			transform.localEulerAngles=new Vector3(-this.vTemp, rot.y,  rot.z);
		}


	}

	/// <summary>
	/// Recoverys the up or down.
	/// </summary>
	public void RecoveryUpOrDown(){
		if(this.hTemp>0f){
			
			this.hTemp--;
			if(this.hTemp<=0f){
				this.hTemp=0f;
			}
		}else if(this.hTemp<0f){
			
			this.hTemp++;
			if(this.hTemp>=0f){
				this.hTemp=0f;
			}
		}
		
		
		if(Mathf.Abs(hTemp)>hRot){
			
		}else{
			Vector3 rot=transform.localEulerAngles;
			transform.localEulerAngles=new Vector3(rot.x, rot.y,  hTemp);
		}

	}


	
	public void LeftOrRight(float v){

		// Magnitudes below 0.3 count as released and ease vTemp back. Otherwise vTemp grows one
		// unit per call up to vRot*v. With vRot 60 and v 1 it reaches 60 after 60 calls. If v then
		// drops to 0.5, the next call steps to 61 and the clamp snaps it to 30.
		if(Mathf.Abs(v)>=(0.3)){
			if(v>0f){
				this.vTemp++;
				if(this.vTemp>=(vRot*v)){
					this.vTemp=(vRot*v);
				}
			}else if(v<0f){
				this.vTemp--;
				if(this.vTemp<=(vRot*v)){
					this.vTemp=(vRot*v);
				}
			}
		
		}else{
			if(this.vTemp>0f){

				this.vTemp--;
				if(this.vTemp<=0f){
					this.vTemp=0f;
				}
			}else if(this.vTemp<0f){

				this.vTemp++;
				if(this.vTemp>=0f){
					this.vTemp=0f;
				}
			}
		}
		
		if(Mathf.Abs(vTemp)>vRot){
			
		}else{
			Vector3 rot=transform.localEulerAngles;
			transform.localEulerAngles=new Vector3(-vTemp, rot.y,  rot.z);
		}

	}

	public void UpOrDown(float h){
		if(Mathf.Abs(h)>=(0.3)){
			if(h>0f){
				this.hTemp++;
				if(this.hTemp>=(hRot*h)){
					this.hTemp=(hRot*h);
				}
			}else if(h<0f){
				this.hTemp--;
				if(this.hTemp<=(hRot*h)){
					this.hTemp=(hRot*h);
				}
			}
			
		}else{
			if(this.hTemp>0f){
				
				this.hTemp--;
				if(this.hTemp<=0f){
					this.hTemp=0f;
				}
			}else if(this.hTemp<0f){
				
				this.hTemp++;
				if(this.hTemp>=0f){
					this.hTemp=0f;
				}
			}
		}
		
		if(Mathf.Abs(hTemp)>hRot){
			
		}else{
			Vector3 rot=transform.localEulerAngles;
			transform.localEulerAngles=new Vector3(rot.x, rot.y,  hTemp);
		}

	}

	/// <summary>
	/// Runs the LeftOrRight logic on v and the UpOrDown logic on h in one call, writing pitch first
	/// and then roll.
	/// </summary>
	public void Move(float h,float v){

		if(Mathf.Abs(v)>=(0.3)){
			if(v>0f){
				this.vTemp++;
				if(this.vTemp>=(vRot*v)){
					this.vTemp=(vRot*v);
				}
			}else if(v<0f){
				this.vTemp--;
				if(this.vTemp<=(vRot*v)){
					this.vTemp=(vRot*v);
				}
			}
			
		}else{
			if(this.vTemp>0f){
				
				this.vTemp--;
				if(this.vTemp<=0f){
					this.vTemp=0f;
				}
			}else if(this.vTemp<0f){
				
				this.vTemp++;
				if(this.vTemp>=0f){
					this.vTemp=0f;
				}
			}
		}

		if(Mathf.Abs(vTemp)>vRot){
			
		}else{
			Vector3 rot=transform.localEulerAngles;
			transform.localEulerAngles=new Vector3(-vTemp, rot.y,  rot.z);
		}


		if(Mathf.Abs(h)>=(0.3)){
			if(h>0f){
				this.hTemp++;
				if(this.hTemp>=(hRot*h)){
					this.hTemp=(hRot*h);
				}
			}else if(h<0f){
				this.hTemp--;
				if(this.hTemp<=(hRot*h)){
					this.hTemp=(hRot*h);
				}
			}
			
		}else{
			if(this.hTemp>0f){
				
				this.hTemp--;
				if(this.hTemp<=0f){
					this.hTemp=0f;
				}
			}else if(this.hTemp<0f){
				
				this.hTemp++;
				if(this.hTemp>=0f){
					this.hTemp=0f;
				}
			}
		}
		
		if(Mathf.Abs(hTemp)>hRot){
			
		}else{
			Vector3 rot=transform.localEulerAngles;
			transform.localEulerAngles=new Vector3(rot.x, rot.y,  hTemp);
		}


	}
}
