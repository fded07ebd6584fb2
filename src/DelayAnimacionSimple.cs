using UnityEngine;
using System.Collections;

[System.Serializable]
public class DelayAnimacionSimple : MonoBehaviour {
	public float tiempo;
	public DelayAnimacionSimple() {
	}
	public override IEnumerator Start() {
		yield return new WaitForSeconds(tiempo);
		animation.Play();
	}
	public override void Update() {
	}
	public override void Main() {
	}
}
