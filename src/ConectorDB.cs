using UnityEngine;
using System.Collections;

[System.Serializable]
public class ConectorDB : MonoBehaviour {
	public string usuario;
	public string puntosFinales;
	public string aciertosFinales;
	public int nivelPuntaje;
	[System.NonSerialized]
	public static int paso;
	[System.NonSerialized]
	public static int paso1;
	[System.NonSerialized]
	public static int paso2;
	[System.NonSerialized]
	public static string id = "0";
	[System.NonSerialized]
	public static string nombreJugador = string.Empty;
	public ConectorDB() {
		usuario = string.Empty;
	}
	public override void Start() {
		callGetId();
	}
	public override void Update() {
	}
	public override void callGetId() {
		Application.ExternalCall("getID","ConectorBD");
		StartCoroutine_Auto(callValoresVariables());
	}
	public override IEnumerator callValoresVariables() {
		aciertosFinales = GW.porcentajeNivel + string.Empty;
		puntosFinales = EnemyScript.score + string.Empty;
		nivelPuntaje = ControlNivel.cc;
		yield return new WaitForSeconds(1f);
		StartCoroutine_Auto(llamarEnviarPuntaje());
	}
	public override IEnumerator SetPausa() {
		yield return new WaitForSeconds(1f);
		Debug.Log("pausa");
	}
	public override void SetId(string id) {
		Debug.Log ("SetId"+id);
		ConectorDB.id = id;
	}
	public override void SetSave() {
		Application.ExternalCall("SaveInfo",usuario,aciertosFinales);
	}
	public override void SceneChanged() {
		Application.ExternalCall("SceneChanged",usuario,nivelPuntaje,0);
	}
	public override void GameEnded() {
		var juegoId = 35;
		Application.ExternalCall("GameEnded",usuario,juegoId,puntosFinales,nivelPuntaje,1);
	}
	public override void callApi() {
		SetSave();
		SceneChanged();
		GameEnded();
	}
	public override void setUsuario(string usuario) {
		print("usuario" + usuario);
		this.usuario = usuario;
	}
	public override IEnumerator llamarEnviarPuntaje() {
		if (usuario == string.Empty) {
			usuario = id;
			yield return new WaitForSeconds(1f);
			callApi();
			paso1 = 222;
		}
		else {
			yield return new WaitForSeconds(1f);
			callApi();
			paso2 = 333;
		}
	}
	public override void Main() {
	}
}
