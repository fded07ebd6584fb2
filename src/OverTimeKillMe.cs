/*
 * Each frame schedules its GameObject for destruction 0.9 seconds later.
 */
using UnityEngine;

public class OverTimeKillMe : MonoBehaviour
{
	void Update ()
	{
		Destroy(gameObject,0.9f);
	}
}
