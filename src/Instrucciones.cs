/*
 * Draws a yellow back button near the bottom of the screen that loads the Inicio scene.
 */
using UnityEngine;
public class Instrucciones : MonoBehaviour
{
	public GUIStyle customGuiStyle;
	void OnGUI()
	{
		GUI.color = Color.yellow;
		if(GUI.Button(new Rect (Screen.width /2 - 240, Screen.height - 70, 120,50), "<< Atras")) // boton atras
			Application.LoadLevel("Inicio");
	}

}
