using UnityEngine;

/// <summary>
/// Holds the Move reference that BtnMove reads once in Start.
/// </summary>
public class MoveController : MonoBehaviour {

	//主角
	public Move move;
 
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
