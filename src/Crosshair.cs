/*
 * Draws the crosshair texture each GUI pass at a rect that is fixed once in Start.
 */
using UnityEngine;

public class Crosshair : MonoBehaviour
{
	public Texture2D crosshairTexture;
	public Rect position;
	void Start()
	{
		// Centred horizontally; the minus 50 in the vertical term lifts the texture 25 pixels
		// above the vertical centre.
		position = new Rect((Screen.width - crosshairTexture.width) / 2, (Screen.height - crosshairTexture.height-50) / 2, crosshairTexture.width, crosshairTexture.height);
	}
	void OnGUI()
	{
		GUI.DrawTexture(position, crosshairTexture);
	}
}
