/*
 * Spawns a bullet rigidbody at the muzzle's position and rotation, launches it along the muzzle's
 * forward axis and plays the linked sound; in VR mode the Fire1 button fires, otherwise Fire()
 * does the same when called.
 */
using UnityEngine;

public class BulletSpawnPointCs : MonoBehaviour {
	public Rigidbody bullet;
	public Transform muzzlePoint;
	public float speed = 10f;
	public PaojiCs paojiCs;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if(Config.isVr && Input.GetButtonDown("Fire1")) {
			Rigidbody rgdy = (Rigidbody) Instantiate(bullet, muzzlePoint.position, muzzlePoint.rotation);
			// Velocity is set directly, so with speed 10 the bullet leaves at 10 units per second,
			// whatever its mass.
			rgdy.velocity = muzzlePoint.forward * speed;
			paojiCs.Paoji();
		}
	}
	public void Fire() {
		Rigidbody rgdy = (Rigidbody) Instantiate(bullet, muzzlePoint.position, muzzlePoint.rotation);
		rgdy.velocity = muzzlePoint.forward * speed;
		paojiCs.Paoji();
	}
}
