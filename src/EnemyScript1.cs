/*
 * Scores bullet hits on an enemy in the shared static score: 5, 5, then 10 points, for 20 in all.
 * The third hit plays the second clip and removes the enemy after deadTime seconds.
 */
using UnityEngine;
using System.Collections;

public class EnemyScript1 : MonoBehaviour
{
	public int timesHit;
	public static int score;
	public AudioClip audio1;
	public AudioClip audio2;
	public int deadTime;
	
	IEnumerator OnTriggerEnter(Collider other) {
		if (other.CompareTag ("bullet")) {
			Destroy (other.gameObject);
			// Later hits still destroy the bullet and raise the count, but they match no branch
			// and score nothing.
			timesHit++;
			if (timesHit <= 1){
				score+=5;
				audio.PlayOneShot(audio1);
			}
			if (timesHit == 2) {
				score+=5;
				audio.PlayOneShot(audio1);
			}		
			if (timesHit == 3) {
				score+=10;
				audio.PlayOneShot(audio2);
				yield return new WaitForSeconds (deadTime);		
				Destroy (gameObject);
			}
			
		}
		
	}
}
