/*
 * When the Player enters the trigger, destroys the four linked objects and Self. Every reference
 * must be assigned, because reading gameObject from an unassigned field throws.
 */
using UnityEngine;

public class PastDestroy : MonoBehaviour
{
	public Transform ObjDestroy1;
	public Transform ObjDestroy2;
	public Transform ObjDestroy3;
	public Transform ObjDestroy4;
	public Transform Self;

	void OnTriggerEnter(Collider other)
	{
		if(other.CompareTag("Player"))
		{
			Destroy(ObjDestroy1.gameObject);
			Destroy(ObjDestroy2.gameObject);
			Destroy(ObjDestroy3.gameObject);
			Destroy(ObjDestroy4.gameObject);
			Destroy(Self.gameObject);	
		}
	}
}
