/*
 * Has empty Start and Update, so adding it to an object has no effect.
 */
using UnityEngine;

[System.Serializable]
public class PruebaScore : MonoBehaviour {
	public PruebaScore() {
	}
	public virtual void Start() {
	}
	public virtual void Update() {
	}
	public virtual void Main() {
	}
}
