/*
 * Counts bullet hits on a boss. Each of the first 20 hits destroys the bullet, adds 20 to the
 * shared EnemyScript score and plays the hit clip. The twentieth hit also adds 2000, plays the
 * death clip, waits deadTime seconds, destroys the boss and loads the Final scene.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class BossScript : MonoBehaviour {
	public int timesHit;
	[System.NonSerialized]
	public static float score;
	[System.NonSerialized]
	public static float enemyCount;
	public string animacion1;
	public string animacion2;
	public AudioClip audio1;
	public AudioClip audio2;
	public int deadTime;
	public BossScript() {
	}
	static BossScript() {
		
	}
	public virtual IEnumerator OnTriggerEnter(Collider other) {
		if (other.CompareTag("bullet")) {
			Destroy(other.gameObject);
			timesHit++;
			if(timesHit <= 20) {
				EnemyScript.score += 20;
				audio.PlayOneShot(audio1);
				animation.Play(animacion1, PlayMode.StopAll);
			}
			// The twentieth hit runs both blocks, so it scores 20 + 2000 = 2020. Because timesHit
			// keeps rising, any later hit during the wait only destroys the bullet.
			if (timesHit == 20) {
				EnemyScript.score += 2000;
				enemyCount += 1;
				audio.PlayOneShot(audio2);
				animation.Play(animacion2, PlayMode.StopAll);
				yield return new WaitForSeconds(deadTime);
				Destroy(gameObject);
				Application.LoadLevel("Final");
			}
		}
	}
	public virtual void Main() {
	}
}
