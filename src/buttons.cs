/*
 * Swaps its GUITexture between normal, hover and pressed images under the mouse, and loads the
 * scene named in scene on mouse release.
 */
using System;
using UnityEngine;

[Serializable]
public class buttons : MonoBehaviour
{
	public string scene;

	public Texture2D normalTexture;

	public Texture2D clickTexture;

	public Texture2D downTexture;

	public virtual void OnMouseEnter()
	{
		guiTexture.texture = clickTexture;
	}

	public virtual void OnMouseExit()
	{
		guiTexture.texture = normalTexture;
	}

	public virtual void OnMouseUp()
	{
		Application.LoadLevel(scene);
	}

	public virtual void OnMouseDown()
	{
		guiTexture.texture = downTexture;
	}

	public virtual void Main()
	{
	}
}
