/*
 * Moves this transform forward and turns it about its up axis when asked.
 */
using UnityEngine;

public class Move : MonoBehaviour {

	public float turnSpeed = 100;//旋转速度
	public float goSpeed = 20;//移动速度
	
	// Use this for initialization
	void Start () {
		

	}
	
	public void RotLeft(){
		
		transform.Rotate(-Vector3.up * Time.deltaTime * turnSpeed);
	}
	
	public void RotRight(){
		transform.Rotate(Vector3.up * Time.deltaTime * turnSpeed);
	}
	
	/// <summary>
	/// Go and the parameterless turns scale by Time.deltaTime, so goSpeed is in units per second
	/// and turnSpeed in degrees per second.
	/// </summary>
	public void Go(){
		transform.Translate(Vector3.forward * Time.deltaTime * goSpeed);
	}


	public void Go(float v){
		transform.Translate(Vector3.forward * Time.deltaTime *v);
	}

	public void RotLeft(float v){
		
		// Not scaled by time, so this turns v degrees on each call.
		transform.Rotate(-Vector3.up *v);
	}
	// Update is called once per frame
	void Update () {
	}
}
