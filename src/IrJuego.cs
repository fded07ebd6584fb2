/*
 * Clicking the object's collider loads the Nivel1 scene.
 */
using UnityEngine;

[System.Serializable]
public class IrJuego : MonoBehaviour {
	public IrJuego() {
	}
	public virtual void Start() {
	}
	public virtual void Update() {
	}
	public virtual void OnMouseDown() {
		Application.LoadLevel("Nivel1");
	}
	public virtual void Main() {
	}
}
