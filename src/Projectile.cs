/*
 * On its first collision, spawns the explosion at the first contact point, turned so its up axis
 * matches the surface normal. It then plays splash and destroys itself.
 */
using UnityEngine;

public class Projectile : MonoBehaviour
{
	public GameObject explosion;
	public AudioClip splash;

	void OnCollisionEnter (Collision collision) {
		ContactPoint contact = collision.contacts[0];		
		Quaternion rotation = Quaternion.FromToRotation(Vector3.up,contact.normal);
		Instantiate(explosion,contact.point,rotation);
		AudioSource.PlayClipAtPoint(splash, transform.position);
		Destroy(gameObject);
	}
}
