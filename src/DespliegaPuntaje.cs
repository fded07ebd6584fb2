/*
 * Downloads a high-score list once at start and shows it in a GUI window. getScores posts the game
 * number, splits the reply into lines and comma fields and stores them in dataPairs before setting
 * hayInfo. OnGUI opens the window only while hayInfo is true, and WindowFunction reads dataPairs
 * back as string arrays.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class DespliegaPuntaje : MonoBehaviour
{
	[NonSerialized]
	public static string secretKey;

	[NonSerialized]
	public static string highscoreUrl;

	private object dataPairs;

	public object elementos;

	public object i;

	private bool hayInfo;

	public Rect windowRect;

	static DespliegaPuntaje()
	{
		secretKey = "mySecretKey";
		highscoreUrl = "http://scores.example/unity/getScoreJuego03.php";
	}

	public DespliegaPuntaje()
	{
		hayInfo = false;
		windowRect = new Rect(Screen.width / 2 - 252, 100f, 615f, 235f);
	}

	public virtual void Start()
	{
		StartCoroutine(getScores());
	}

	public virtual IEnumerator getScores()
	{
		int idgame = 3;
		WWWForm form = new WWWForm();
		form.AddField("myform_nJuego", idgame);
		WWW hs_get = new WWW(highscoreUrl, form);
		yield return hs_get;
		if (!string.IsNullOrEmpty(hs_get.error))
		{
			MonoBehaviour.print("There was an error getting the high score: " + hs_get.error);
		}
		else
		{
			string[] dataLines = hs_get.text.Split('\n');
			ArrayList buildDataPairs = new ArrayList();
			for (int i = 0; i < dataLines.Length; i++)
			{
				string[] dataPair = dataLines[i].Split(',');
				buildDataPairs.Add(dataPair);
			}
			// dataPairs is filled before hayInfo turns true, so the window never reads it unset.
			dataPairs = buildDataPairs.ToArray();
			hayInfo = true;
		}
		hs_get.Dispose();
	}

	public virtual void OnGUI()
	{
		GUI.color = Color.green;
		if (hayInfo)
		{
			windowRect = GUI.Window(0, windowRect, id => WindowFunction(), "MEJOR PUNTAJE");
		}
	}

	public virtual void WindowFunction()
	{
		int c = 0;
		object[] pairs = (object[])dataPairs;
		// Stops one short of the last piece: a reply "a,1\nb,2\n" splits into three pieces and
		// shows two rows.
		for (int row = 0; row <= pairs.Length - 2; row++)
		{
			string[] pair = (string[])pairs[row];
			// Each row sits 30 pixels below the previous one, starting 420 pixels above the screen
			// bottom.
			GUI.Label(new Rect(Screen.width / 2 - 200, Screen.height - (420 - c), 90f, 50f), string.Empty + (row + 1));
			GUI.Label(new Rect(Screen.width / 2 - 170, Screen.height - (420 - c), 90f, 50f), pair[0]);
			GUI.Label(new Rect(Screen.width / 2 + 150, Screen.height - (420 - c), 90f, 50f), pair[1]);
			c += 30;
		}
	}

	public virtual void Main()
	{
	}
}
