/*
 * Main menu: each GUI pass draws three yellow buttons along the bottom of the screen, and clicking
 * one loads its scene by name.
 */
using UnityEngine;

public class MenuInicio : MonoBehaviour
{
	public GUIStyle customGuiStyle;
	public Font f;
	void OnGUI()
	{
		GUI.color = Color.yellow;
		// Sets the font on the shared skin, so any other GUI drawn afterwards also uses it.
		GUI.skin.font = f;
		// Esquema de botones

		if(GUI.Button(new Rect (Screen.width /2 - 240, Screen.height - 110, 250,50), "Jugar Ahora")) // boton jugar
			Application.LoadLevel("toma01");
		if(GUI.Button(new Rect (Screen.width /2 -110, Screen.height - 55, 120, 40), "Instrucciones")) // boton instrucciones
			Application.LoadLevel("Instrucciones");
		if(GUI.Button(new Rect (Screen.width /2 - 240, Screen.height - 55, 120, 40), "Controles")) // boton controles
			Application.LoadLevel("Controles");
	}

}
