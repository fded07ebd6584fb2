/*
 * Takes one point from healthControl.health whenever an object tagged Player enters its trigger.
 */
using System;
using UnityEngine;

[Serializable]
public class badScore : MonoBehaviour
{
	[NonSerialized]
	public static float score;

	public virtual void OnTriggerEnter(Collider other)
	{
		if (other.CompareTag("Player"))
		{
			healthControl.health--;
		}
	}

	public virtual void Main()
	{
	}
}
