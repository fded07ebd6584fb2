/*
 * On any collision, spawns dk at the first contact point and plays splash, then destroys itself;
 * bullet-tagged triggers entering it are destroyed.
 */
using System;
using UnityEngine;

[Serializable]
public class explosionCubo : MonoBehaviour
{
	public GameObject dk;

	public AudioClip splash;

	public virtual void OnCollisionEnter(Collision collision)
	{
		ContactPoint contactPoint = collision.contacts[0];
		// Turns the spawned object's up axis onto the surface normal.
		Quaternion rotation = Quaternion.FromToRotation(Vector3.up, contactPoint.normal);
		UnityEngine.Object.Instantiate(dk, contactPoint.point, rotation);
		AudioSource.PlayClipAtPoint(splash, transform.position);
		UnityEngine.Object.Destroy(gameObject);
	}

	public virtual void OnTriggerEnter(Collider other)
	{
		if (other.CompareTag("bullet"))
		{
			UnityEngine.Object.Destroy(other.gameObject);
		}
	}

	public virtual void Main()
	{
	}
}
