/*
 * Waits tiempo seconds (3 by default), then loads the scene named myLevel. runInBackground keeps
 * the game running while its window is unfocused.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class cambioInicio : MonoBehaviour {
	public int tiempo;
	public string myLevel;
	public cambioInicio() {
		tiempo = 3;
	}
	public virtual IEnumerator Start() {
		Application.runInBackground = true;
		yield return new WaitForSeconds(tiempo);
		Application.LoadLevel(myLevel);
	}
	public virtual void Main() {
	}
}
