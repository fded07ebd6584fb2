/*
 * Draws a bottom-edge button that loads the scene named in myLevel when clicked.
 */
using System;
using UnityEngine;

[Serializable]
public class Skip : MonoBehaviour
{
	public string myLevel;

	public virtual void OnGUI()
	{
		if (GUI.Button(new Rect(Screen.width / 2 + 180, Screen.height - 30, 120f, 30f), "Saltar Intro >>"))
		{
			Application.LoadLevel(myLevel);
		}
	}

	public virtual void Main()
	{
	}
}
