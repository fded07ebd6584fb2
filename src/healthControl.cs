/*
 * Shows the player's health as one of six images and reloads the current level when health reaches
 * zero.
 */
using System;
using UnityEngine;

[Serializable]
public class healthControl : MonoBehaviour
{
	public Texture2D health1;

	public Texture2D health2;

	public Texture2D health3;

	public Texture2D health4;

	public Texture2D health5;

	public Texture2D health0;

	[NonSerialized]
	public static int health;

	public virtual void Start()
	{
		health = 5;
	}

	public virtual void Update()
	{
		switch (health)
		{
		case 5:
			guiTexture.texture = health5;
			break;
		case 4:
			guiTexture.texture = health4;
			break;
		case 3:
			guiTexture.texture = health3;
			break;
		case 2:
			guiTexture.texture = health2;
			break;
		case 1:
			guiTexture.texture = health1;
			break;
		case 0:
			guiTexture.texture = health0;
			// cubeScore is cleared before the reload so coin bonus thresholds count again from
			// zero.
			coins.cubeScore = 0f;
			Application.LoadLevel(Application.loadedLevel);
			break;
		// Above 5 or below 0 the image is left as it was.
		default:
			break;
		}
	}

	public virtual void Main()
	{
	}
}
