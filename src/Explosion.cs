using UnityEngine;
using System.Collections;

public class Explosion : MonoBehaviour {
	public float explosionTime = 1f;
	public float explosionRadius = 5f;
	public float explosionPower = 2000f;

	/// <summary>
	/// Runs once as a coroutine. It schedules the object's destruction after explosionTime, pushes
	/// every rigidbody within explosionRadius away from the centre, and turns on any legacy
	/// particle emitter for half a second.
	/// </summary>
	IEnumerator Start () {
		Destroy(gameObject,explosionTime);
		Collider[] colliders = Physics.OverlapSphere (transform.position, explosionRadius);		
		for(int c = 0; c < colliders.Length; c++){
			if(colliders[c].rigidbody)
				colliders[c].rigidbody.AddExplosionForce(explosionPower,transform.position,explosionRadius);
		}
		
		if(particleEmitter){
			particleEmitter.emit = true;
			yield return new WaitForSeconds(0.5f);
			particleEmitter.emit = false;
		}
		
	}
}
