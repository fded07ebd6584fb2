/*
 * On start, tints the GUIText material with a fixed, fully opaque color.
 */
using UnityEngine;

[System.Serializable]
public class ColorFuentes : MonoBehaviour {
	public ColorFuentes() {
	}
	public virtual void Start() {
		guiText.material.color = new Color(0, 0.212f, 0.267f, 1);
	}
	public virtual void Update() {
	}
	public virtual void Main() {
	}
}
