/*
 * Clicking the object's collider loads the Inicio scene.
 */
using UnityEngine;

[System.Serializable]
public class IrInicio : MonoBehaviour {
	public IrInicio() {
	}
	public virtual void Start() {
	}
	public virtual void Update() {
	}
	public virtual void OnMouseDown() {
		Application.LoadLevel("Inicio");
	}
	public virtual void Main() {
	}
}
