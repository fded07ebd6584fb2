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
		Vector3 escala = transform.localScale;
		escala.x = escalaGrande;
		transform.localScale = escala;
		escala = transform.localScale;
		escala.y = escalaGrande;
		transform.localScale = escala;
		escala = transform.localScale;
		escala.z = escalaGrande;
		transform.localScale = escala;
	}
	public virtual void OnMouseExit() {
		Vector3 escala = transform.localScale;
		escala.x = escalaNormal;
		transform.localScale = escala;
		escala = transform.localScale;
		escala.y = escalaNormal;
		transform.localScale = escala;
		escala = transform.localScale;
		escala.z = escalaNormal;
		transform.localScale = escala;
	}
	public virtual void Main() {
	}
}
