/*
 * Enlarges the object to a uniform scale and plays a sound while the mouse pointer is over its
 * collider, then restores the normal scale when the pointer leaves.
 */
using UnityEngine;

[System.Serializable]
/// <summary>
/// Agrandar boton.
/// </summary>
public class AgrandarBoton : MonoBehaviour {
	public float escalaNormal;
	public float escalaGrande;
	public AudioSource sonidoBoton;
	public AgrandarBoton() {
	}
	public virtual void Start() {
	}
	public virtual void Update() {
	}
	public virtual void OnMouseEnter() {
		sonidoBoton.Play();
		transform.localScale = new Vector3(escalaGrande, escalaGrande, escalaGrande);
	}
	public virtual void OnMouseExit() {
		transform.localScale = new Vector3(escalaNormal, escalaNormal, escalaNormal);
	}
	public virtual void Main() {
	}
}
