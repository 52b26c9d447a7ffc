using UnityEngine;

public class PaojiCs : MonoBehaviour {
	/// <summary>
	/// Must be assigned, or Paoji fails when a shot is fired.
	/// </summary>
	public AudioSource au;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	public void Paoji() {
		au.Play();
	}
}
