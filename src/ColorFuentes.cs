using UnityEngine;

[System.Serializable]
public class ColorFuentes : MonoBehaviour {
	public ColorFuentes() {
	}
	public override void Start() {
		guiText.material.color = new Color(0, 0.212f, 0.267f, 1);
	}
	public override void Update() {
	}
	public override void Main() {
	}
}
