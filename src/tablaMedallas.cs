/*
 * Records trophy values in a shared static list: guardaTrofeo writes each value at index apuntador
 * and then advances it, and inicializaTrofeos zeroes the slots.
 */
using UnityEngine;
using System.Collections;

public class tablaMedallas : MonoBehaviour {
	public static int apuntador;
	public static int[] arreglo = new int[10];
	public static UnityScript.Lang.Array arregloTrofeos = new UnityScript.Lang.Array((IEnumerable)arreglo);
	public void Update () {
	}

	/// <summary>
	/// apuntador starts at 0 and only grows, so successive calls fill slots 0, 1, 2.
	/// </summary>
	public static void guardaTrofeo(int valorTrofeo) {
		arregloTrofeos[apuntador] = valorTrofeo;
		apuntador++;	
	}

	/// <summary>
	/// Zeroes every slot but leaves apuntador where it is.
	/// </summary>
	public void inicializaTrofeos () {
		for (int i = 0; i < arregloTrofeos.length; i++) {
			arregloTrofeos[i] = 0;
		}
	}

	public void llenaMedallero () {
		 	 for (int i = 0; i < arregloTrofeos.length; i++) {
		  	  	object trofeo = arregloTrofeos[i];
		    }
	}
}
