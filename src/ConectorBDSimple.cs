/*
 * Posts the level result to the same score service as ConectorBD, with three differences. It reads
 * the values straight from PropiedadesJuego, sends 0 for coins and stars, and skips the best-score
 * lookup. When Nivel is 5, Start sends nothing.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class ConectorBDSimple : MonoBehaviour {
	public string usuario;
	public string puntos;
	public string monedas;
	public string aciertos;
	public string estrellas;
	public string tiempo;
	public string nivel;
	public GUIText maximoPuntajeGui;
	public string maximoPuntaje;
	private string juegoID;
	[System.NonSerialized]
	public static string url;
	public ConectorBDSimple() {
		usuario = string.Empty;
		juegoID = "20";
	}
	static ConectorBDSimple() {
		url = "http://scores.example/public/admin/juego/php/juego_monedas_puntos.php";
	}
	public virtual void Start() {
		Application.ExternalCall("getID");
		aciertos = PropiedadesJuego.Aciertos + string.Empty;
		puntos = PropiedadesJuego.Puntos + string.Empty;
		monedas = "0";
		estrellas = "0";
		nivel = PropiedadesJuego.Nivel + string.Empty;
		tiempo = UnityScript.Lang.UnityBuiltins.parseInt(Time.time) + string.Empty;
		usuario = PropiedadesJuego.Usuario;
		if (PropiedadesJuego.Nivel != 5) {
			StartCoroutine_Auto(llamarEnviarPuntaje());
		}
	}
	public virtual void Update() {
	}
	public virtual IEnumerator llamarEnviarPuntaje() {
		// Both branches wait 2 seconds before sending. Because enviarPuntaje reads usuario only
		// when it runs, a setUsuario call during the wait is still used.
		if (usuario == string.Empty) {
			yield return new WaitForSeconds(2f);
			StartCoroutine_Auto(enviarPuntaje());
		}
		else {
			yield return new WaitForSeconds(2f);
			StartCoroutine_Auto(enviarPuntaje());
		}
	}
	/// <summary>
	/// An empty value keeps the shared PropiedadesJuego.Usuario. A non-empty one is stored both
	/// here and in the shared state, so later scenes read it too.
	/// </summary>
	public virtual void setUsuario(string usuario) {
		print("usuario" + usuario);
		if (usuario == string.Empty) {
			this.usuario = PropiedadesJuego.Usuario;
		}
		else {
			this.usuario = usuario;
			PropiedadesJuego.Usuario = usuario;
		}
	}
	public virtual IEnumerator enviarPuntaje() {
		WWW www = null;
		WWWForm form = new WWWForm();
		// An empty user is sent as ID 1.
		if (usuario == string.Empty) {
			form.AddField("varUsuarioID", "1");
		}
		else {
			form.AddField("varUsuarioID", usuario);
		}
		form.AddField("varAciertosConseguidos", aciertos);
		form.AddField("varPuntosTotales", puntos);
		form.AddField("varMonedas", monedas);
		form.AddField("varNumeroDeEstrellas", estrellas);
		form.AddField("varJuegoID", juegoID);
		form.AddField("varTiempoTotalUsuario", "0");
		form.AddField("varTiempoTotalJuego", tiempo);
		form.AddField("varNivel", nivel);
		www = new WWW(url, form);
		yield return www;
		if (www.error == null) {
		}
		else {
			Debug.Log("WWW Error: " + www.error);
		}
	}
	public virtual void Main() {
	}
}
