/*
 * When the Player enters the trigger, waits timing seconds and then loads the lvl scene.
 */
using UnityEngine;
using System.Collections;

public class NextLevel : MonoBehaviour
{
	public string lvl;
	public int timing;
	IEnumerator OnTriggerEnter (Collider collider) {
			if(collider.gameObject.tag == "Player")
			{
			yield return new WaitForSeconds(timing);
			Application.LoadLevel(lvl);
			}
	}
}
