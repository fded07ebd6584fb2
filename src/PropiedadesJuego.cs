/*
 * Static fields hold game state shared across scenes, such as points, level, hits, lives, best
 * score and user ID. Awake also keeps this component from being destroyed on scene loads.
 */
using UnityEngine;

[System.Serializable]
public partial class PropiedadesJuego : MonoBehaviour {
	[System.NonSerialized]
	public static int Puntos;
	[System.NonSerialized]
	public static int Nivel;
	/// <summary>
	/// Aciertos starts at 8 and Vidas at 5 until a scene overwrites them.
	/// </summary>
	[System.NonSerialized]
	public static int Aciertos = 8;
	[System.NonSerialized]
	public static ushort Vidas = 5;
	[System.NonSerialized]
	public static ushort TotalFichas;
	[System.NonSerialized]
	public static ushort TotalMonedas;
	[System.NonSerialized]
	public static int TiempoJuego;
	[System.NonSerialized]
	public static int PuntajeMaximo;
	[System.NonSerialized]
	public static string Usuario = string.Empty;
	public PropiedadesJuego() {
	}
	public virtual void Awake() {
		DontDestroyOnLoad(this);
	}
	public virtual void Start() {
	}
	public virtual void Update() {
	}
	public virtual void Main() {
	}
}
