/*
 * Shows EnemyScript.score in its GUIText every frame and keeps the application running when
 * unfocused.
 */
using System;
using UnityEngine;

[Serializable]
public class Score : MonoBehaviour
{
	[NonSerialized]
	public static float score;

	[NonSerialized]
	public static bool runInBackground;

	public virtual void Start()
	{
		Application.runInBackground = true;
	}

	public virtual void Update()
	{
		guiText.text = EnemyScript.score.ToString();
	}

	public virtual void Main()
	{
	}
}
