using UnityEngine;
using System.Collections;

public class EnemyScript : MonoBehaviour
{
	public int timesHit;
	public static float score;
	public static float enemyCount;
	public string animacion1;
	public string animacion2; 
	public AudioClip audio1;
	public AudioClip audio2;
	public int deadTime;

	/// <summary>
	/// Each of the first four bullet hits adds 100 plus one to enemyCount; later hits add nothing.
	/// For example, four hits give 400 + 10 + 10 + 10 + 20 = 450 score and an enemyCount of 5.
	/// </summary>
	IEnumerator OnTriggerEnter(Collider other) {
		if (other.CompareTag ("bullet")) {
			Destroy (other.gameObject);
			timesHit++;
			if (timesHit > 4) yield break;
			score+=100;
			enemyCount+=1;
			if (timesHit <= 1){
				score+=10;
				audio.PlayOneShot(audio1);
				animation.Play(animacion1,PlayMode.StopAll);
			}
			if (timesHit == 2) {
				score+=10;
				audio.PlayOneShot(audio1);
				animation.Play(animacion1,PlayMode.StopAll);
			}
			if (timesHit == 3) {
				score+=10;
				audio.PlayOneShot(audio1);
				animation.Play(animacion1,PlayMode.StopAll);
			}
			// Fourth hit plays the death clip and animation, then destroys this object after
			// deadTime seconds.
			if (timesHit == 4) {
				score+=20;
				enemyCount+=1;
				audio.PlayOneShot(audio2);
				animation.Play(animacion2,PlayMode.StopAll);
				yield return new WaitForSeconds (deadTime);		
				Destroy (gameObject);
			}
			
		}
		
	}
}
