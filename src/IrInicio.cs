using UnityEngine;

[System.Serializable]
public class IrInicio : MonoBehaviour {
	public IrInicio() {
	}
	public override void Start() {
	}
	public override void Update() {
	}
	public override void OnMouseDown() {
		Application.LoadLevel("Inicio");
	}
	public override void Main() {
	}
}
