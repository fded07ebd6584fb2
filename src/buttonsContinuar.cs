/*
 * Continue button that ignores hover and clicks for its first 2.5 seconds, then on press loads the
 * scene after the one recorded in ControlNivel.nivelActual. hold starts true in the constructor
 * and the Start coroutine clears it after the wait.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class buttonsContinuar : MonoBehaviour
{
	[NonSerialized]
	public static string scene;

	public Texture2D normalTexture;

	public Texture2D clickTexture;

	public Texture2D downTexture;

	private bool hold;

	public buttonsContinuar()
	{
		hold = true;
	}

	public virtual IEnumerator Start()
	{
		yield return new WaitForSeconds(2.5f);
		hold = false;
	}

	public virtual void OnMouseEnter()
	{
		if (!hold)
		{
			guiTexture.texture = clickTexture;
		}
	}

	public virtual void OnMouseExit()
	{
		// Restores the normal image even while hold is still set.
		guiTexture.texture = normalTexture;
	}

	public virtual void OnMouseDown()
	{
		if (!hold)
		{
			// The scene loads on press, not on release as in buttons.
			guiTexture.texture = downTexture;
			Debug.Log("Nivel: " + ControlNivel.nivelActual);
			// ControlNivel.nivelActual is the finished level: 1 to 4 load the next one, 5 loads
			// finalToma01, and any other value does nothing.
			switch (ControlNivel.nivelActual)
			{
			case 1:
				Application.LoadLevel("Nivel2");
				break;
			case 2:
				Application.LoadLevel("Nivel3");
				break;
			case 3:
				Application.LoadLevel("Nivel4");
				break;
			case 4:
				Application.LoadLevel("Nivel5");
				break;
			case 5:
				Application.LoadLevel("finalToma01");
				break;
			default:
				break;
			}
		}
	}

	public virtual void Main()
	{
	}
}
