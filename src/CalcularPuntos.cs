/*
 * Builds the end-of-level summary. Awake copies the shared points and hits from PropiedadesJuego
 * and flags one star animation per hit, up to three. OnGUI shows the points, the hits and the
 * stored best score. ponerPuntajeMaximo is called from outside once a best score is known. It
 * raises PropiedadesJuego.PuntajeMaximo and flags the record animation when this run beats that
 * score.
 */
using UnityEngine;

[System.Serializable]
public class CalcularPuntos : MonoBehaviour {
	public GUIText puntosGUI;
	public GUIText fichasGUI;
	public GUIText monedasGUI;
	public int puntosFinales;
	public int fichasFinales;
	public int monedasFinales;
	public GameObject estrella1;
	public GameObject estrella2;
	public GameObject estrella3;
	public GameObject nuevoRecord;
	public int estrellasFinales;
	public int factorJuego;
	public int monedasPorPuntos;
	private DelayAnimacion delayAnimacion;
	public CalcularPuntos() {
		factorJuego = 100;
	}
	public virtual void Awake() {
		puntosFinales = PropiedadesJuego.Puntos;
		fichasFinales = PropiedadesJuego.Aciertos;
		monedasFinales = 0;
		// The checks add up. With 2 hits, stars one and two are flagged and estrellasFinales ends
		// at 2. With 3 or more hits, it ends at 3.
		if (fichasFinales >= 1) {
			delayAnimacion = (DelayAnimacion)(estrella1.GetComponent("DelayAnimacion"));
			delayAnimacion.reproducir = true;
			estrellasFinales++;
		}
		if (fichasFinales >= 2) {
			delayAnimacion = (DelayAnimacion)(estrella2.GetComponent("DelayAnimacion"));
			delayAnimacion.reproducir = true;
			estrellasFinales++;
		}
		if (fichasFinales >= 3) {
			delayAnimacion = (DelayAnimacion)(estrella3.GetComponent("DelayAnimacion"));
			delayAnimacion.reproducir = true;
			estrellasFinales++;
		}
	}
	public virtual void ponerPuntajeMaximo() {
		if (PropiedadesJuego.PuntajeMaximo < puntosFinales) {
			PropiedadesJuego.PuntajeMaximo = puntosFinales;
			delayAnimacion = (DelayAnimacion)(nuevoRecord.GetComponent("DelayAnimacion"));
			delayAnimacion.reproducir = true;
		}
	}
	public virtual void Start() {
	}
	public virtual void Update() {
	}
	public virtual void OnGUI() {
		puntosGUI.text = puntosFinales + string.Empty;
		fichasGUI.text = fichasFinales + string.Empty;
		// The monedas label shows PuntajeMaximo, so it changes once a best score is stored.
		monedasGUI.text = PropiedadesJuego.PuntajeMaximo + string.Empty;
	}
	public virtual void Main() {
	}
}
