/*
 * Finds the muzzle particles and pistol by name once, then plays the particles and animation on
 * every left-click.
 */
using UnityEngine;

public class FPSexample : MonoBehaviour
{
	GameObject muzzleFlash, colt;

	void  Start ()
	{
		muzzleFlash = GameObject.Find("MuzzleParticles");
		colt = GameObject.Find("PlayerColt");
	}
	 
	void  Update ()
	{
		if ( Input.GetMouseButtonDown(0) )
		{
			muzzleFlash.particleSystem.Play ();
			colt.animation.Play();
		}
	}
}
