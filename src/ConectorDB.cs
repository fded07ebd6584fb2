/*
 * Reports a level result to the hosting web page instead of a server. Start asks the page for an
 * ID. callValoresVariables then takes the percentage, score and level from GW, EnemyScript and
 * ControlNivel. About two seconds later, callApi makes three page calls in order: SaveInfo,
 * SceneChanged and GameEnded.
 */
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
	public virtual void Start() {
		callGetId();
	}
	public virtual void Update() {
	}
	public virtual void callGetId() {
		Application.ExternalCall("getID","ConectorBD");
		StartCoroutine_Auto(callValoresVariables());
	}
	public virtual IEnumerator callValoresVariables() {
		aciertosFinales = GW.porcentajeNivel + string.Empty;
		puntosFinales = EnemyScript.score + string.Empty;
		nivelPuntaje = ControlNivel.nivelActual;
		yield return new WaitForSeconds(1f);
		StartCoroutine_Auto(llamarEnviarPuntaje());
	}
	public virtual IEnumerator SetPausa() {
		yield return new WaitForSeconds(1f);
		Debug.Log("pausa");
	}
	public virtual void SetId(string id) {
		Debug.Log ("SetId"+id);
		// The ID is static, so it outlives this component, and it starts as "0".
		ConectorDB.id = id;
	}
	public virtual void SetSave() {
		Application.ExternalCall("SaveInfo",usuario,aciertosFinales);
	}
	public virtual void SceneChanged() {
		Application.ExternalCall("SceneChanged",usuario,nivelPuntaje,0);
	}
	public virtual void GameEnded() {
		// The page is told game 35, while the server connectors post game ID 20.
		var juegoId = 35;
		Application.ExternalCall("GameEnded",usuario,juegoId,puntosFinales,nivelPuntaje,1);
	}
	public virtual void callApi() {
		SetSave();
		SceneChanged();
		GameEnded();
	}
	public virtual void setUsuario(string usuario) {
		print("usuario" + usuario);
		this.usuario = usuario;
	}
	public virtual IEnumerator llamarEnviarPuntaje() {
		// If no user was set, the ID stored by SetId stands in for it.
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
	public virtual void Main() {
	}
}
