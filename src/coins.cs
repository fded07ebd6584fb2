/*
 * Collects coins-tagged triggers: plays a sound, adds 15 to EnemyScript.score, counts the pickup
 * in cubeScore and destroys the coin.
 */
using System;
using UnityEngine;

[Serializable]
public class coins : MonoBehaviour
{
	public AudioClip coin1;

	[NonSerialized]
	public static float score;

	[NonSerialized]
	public static float cubeScore;

	public virtual void OnTriggerEnter(Collider other)
	{
		if (other.CompareTag("coins"))
		{
			audio.PlayOneShot(coin1);
			EnemyScript.score += 15f;
			cubeScore++;
			UnityEngine.Object.Destroy(other.gameObject);
			// Bonuses fire at exactly 10, 30 and 50 pickups (one health each) and at 100 (five).
			if (cubeScore == 10)
			{
				healthControl.health++;
			}
			if (cubeScore == 30)
			{
				healthControl.health++;
			}
			if (cubeScore == 50)
			{
				healthControl.health++;
			}
			if (cubeScore == 100)
			{
				healthControl.health += 5;
			}
		}
	}

	public virtual void Main()
	{
	}
}
