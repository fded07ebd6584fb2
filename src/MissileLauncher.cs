/*
 * On each press of the space key, fires a random projectile prefab along the launcher's negative
 * local Z at speed and plays a random clip.
 */
using UnityEngine;

public class MissileLauncher : MonoBehaviour
{
	public Rigidbody[] projectile;
	public int speed = 20;
	public AudioClip[] otherclip;

	void Update ()
	{
		if(Input.GetKeyDown("space"))
		{
			// Random.Range with ints excludes the top value, so it picks indexes 0 to 4;
			// projectile needs at least five entries and otherclip at least four.
			Rigidbody b = (Rigidbody)Instantiate(projectile[Random.Range(0,5)], transform.position,transform.rotation);
			b.velocity = transform.TransformDirection(-new Vector3(0,0,speed));		
			Physics.IgnoreCollision(b.collider, transform.root.collider);
			audio.PlayOneShot(otherclip[Random.Range(0,4)]);
		}	
	}
}
