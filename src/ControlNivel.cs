using System;
using UnityEngine;

public class ControlNivel : MonoBehaviour
{
	public int level;
	[NonSerialized]
	public static int cc;
	/// <summary>
	/// Copies the inspector level into both statics every frame.
	/// </summary>
	void Update () {
		cc = level;
		PropiedadesJuego.Nivel = level;
	}
}
