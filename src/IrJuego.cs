using UnityEngine;

[System.Serializable]
public class IrJuego : MonoBehaviour {
	public IrJuego() {
	}
	public override void Start() {
	}
	public override void Update() {
	}
	public override void OnMouseDown() {
		Application.LoadLevel("Nivel1");
	}
	public override void Main() {
	}
}
