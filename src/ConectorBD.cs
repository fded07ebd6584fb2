/*
 * Reports an end-of-level result to a web score service. Start asks the hosting page for the
 * player ID, copies the summary values from the CalcularPuntos component on contadorDePuntos into
 * strings, and starts llamarEnviarPuntaje. That coroutine first fetches the player's best score
 * and, about two seconds later, posts the new result. setUsuario and setMaximoPuntaje accept
 * values pushed in from outside, and like the fetch they write into the shared PropiedadesJuego
 * state.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class ConectorBD : MonoBehaviour {
	public string usuario;
	public GameObject contadorDePuntos;
	private CalcularPuntos calcularPuntos;
	public string puntosFinales;
	public string monedasFinales;
	public string aciertosFinales;
	public string estrellasFinales;
	public string tiempoFinal;
	public string nivelFinal;
	public GUIText maximoPuntajeGui;
	public string maximoPuntaje;
	private string juegoID;
	[System.NonSerialized]
	public static string url;
	[System.NonSerialized]
	public static string url2;
	public ConectorBD() {
		usuario = string.Empty;
		juegoID = "20";
	}
	static ConectorBD() {
		url = "http://scores.example/public/admin/juego/php/juego_monedas_puntos.php";
		url2 = "http://scores.example//public/admin/juego/php/maximo_puntaje_jugador.php";
	}
	public virtual void Start() {
		Application.ExternalCall("getID");
		// These reads use the values that CalcularPuntos filled in during its Awake.
		calcularPuntos = (CalcularPuntos)contadorDePuntos.GetComponent("CalcularPuntos");
		puntosFinales = calcularPuntos.puntosFinales + string.Empty;
		monedasFinales = calcularPuntos.monedasFinales + string.Empty;
		aciertosFinales = calcularPuntos.fichasFinales + string.Empty;
		estrellasFinales = calcularPuntos.estrellasFinales + string.Empty;
		nivelFinal = PropiedadesJuego.Nivel + string.Empty;
		usuario = PropiedadesJuego.Usuario;
		// Time.time is truncated to whole seconds, so 83.7 becomes "83".
		tiempoFinal = UnityScript.Lang.UnityBuiltins.parseInt(Time.time) + string.Empty;
		StartCoroutine_Auto(llamarEnviarPuntaje());
		print(juegoID);
	}
	public virtual void Update() {
	}
	public virtual IEnumerator llamarEnviarPuntaje() {
		// usuario is tested only once here, and an empty one adds a 2-second wait before the
		// fetch. In both branches the post starts 2 seconds after the fetch starts, whether or not
		// the fetch has finished.
		if (usuario == string.Empty) {
			yield return new WaitForSeconds(2f);
			StartCoroutine_Auto(obtenerMaximoPuntaje());
			yield return new WaitForSeconds(2f);
			StartCoroutine_Auto(enviarPuntaje());
		}
		else {
			StartCoroutine_Auto(obtenerMaximoPuntaje());
			yield return new WaitForSeconds(2f);
			StartCoroutine_Auto(enviarPuntaje());
		}
	}
	public virtual void setUsuario(string usuario) {
		print("usuario" + usuario);
		this.usuario = usuario;
	}
	public virtual void setMaximoPuntaje(string maximo) {
		print("maximo" + maximo);
		maximoPuntaje = maximo;
		PropiedadesJuego.PuntajeMaximo = UnityScript.Lang.UnityBuiltins.parseInt(maximoPuntaje);
	}
	public virtual IEnumerator obtenerMaximoPuntaje() {
		WWW www = null;
		WWWForm form = new WWWForm();
		// An empty user is sent as ID 1.
		if (usuario == string.Empty) {
			form.AddField("varUsuarioID", "1");
		}
		else {
			form.AddField("varUsuarioID", usuario);
		}
		form.AddField("varJuegoID", juegoID);
		www = new WWW(url2, form);
		yield return www;
		// On success, the response body is parsed as the best score and stored, and CalcularPuntos
		// then decides whether to show the new-record animation. On error, the stored best score
		// is left unchanged.
		if (www.error == null) {
			maximoPuntaje = www.text;
			print(www.text);
			PropiedadesJuego.PuntajeMaximo = UnityScript.Lang.UnityBuiltins.parseInt(maximoPuntaje);
			calcularPuntos = (CalcularPuntos)contadorDePuntos.GetComponent("CalcularPuntos");
			calcularPuntos.ponerPuntajeMaximo();
		}
		else {
			Debug.Log("WWW Error: " + www.error);
		}
	}
	public virtual IEnumerator enviarPuntaje() {
		WWW www = null;
		WWWForm form = new WWWForm();
		if (usuario == string.Empty) {
			form.AddField("varUsuarioID", "1");
		}
		else {
			form.AddField("varUsuarioID", usuario);
		}
		form.AddField("varAciertosConseguidos", aciertosFinales);
		form.AddField("varPuntosTotales", puntosFinales);
		form.AddField("varMonedas", monedasFinales);
		form.AddField("varNumeroDeEstrellas", estrellasFinales);
		form.AddField("varJuegoID", juegoID);
		// User time is always sent as 0. Total game time is the whole-second value taken in Start.
		form.AddField("varTiempoTotalUsuario", "0");
		form.AddField("varTiempoTotalJuego", tiempoFinal);
		form.AddField("varNivel", nivelFinal);
		www = new WWW(url, form);
		yield return www;
		// Success needs no handling; only failures are logged.
		if (www.error == null) {
		}
		else {
			Debug.Log("WWW Error: " + www.error);
		}
	}
	public virtual void Main() {
	}
}
