using UnityEngine;

[System.Serializable]
public class PruebaScore : MonoBehaviour {
	public PruebaScore() {
	}
	public override void Start() {
	}
	public override void Update() {
	}
	public override void Main() {
	}
}
