using System;
using UnityEngine;

public class ControlNivel : MonoBehaviour
{
	public int level;
	[NonSerialized]
	public static int nivelActual;
	/// <summary>
	/// Copies the inspector level, and the points of EnemyScript.score, into the statics every frame.
	/// </summary>
	void Update () {
		nivelActual = level;
		PropiedadesJuego.Nivel = level;
		PropiedadesJuego.Puntos = (int)EnemyScript.score;
	}
}
