/*
 * Plays the default animation once, tiempo seconds after the object starts.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class DelayAnimacionSimple : MonoBehaviour {
	public float tiempo;
	public DelayAnimacionSimple() {
	}
	public virtual IEnumerator Start() {
		yield return new WaitForSeconds(tiempo);
		animation.Play();
	}
	public virtual void Update() {
	}
	public virtual void Main() {
	}
}
