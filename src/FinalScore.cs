/*
 * Each GUI pass draws four yellow boxes right of screen centre, showing the static totals kept by
 * EnemyScript, coins and GW.
 */
using UnityEngine;

public class FinalScore : MonoBehaviour
{
	public GUIStyle customGuiStyle;
	void OnGUI()
	{
		GUI.color = Color.yellow;
		GUI.Box(new Rect(Screen.width/2 + 215, 170, 75, 33), " " + GW.aciertos + " - " + GW.errores + " ");
		GUI.Box(new Rect(Screen.width/2 + 215, 41, 75, 33), " " + EnemyScript.score + " ");
		GUI.Box(new Rect(Screen.width/2 + 215, 88, 75, 33), " " + coins.cubeScore + " ");
		GUI.Box(new Rect(Screen.width/2 + 215, 135, 75, 33), " " + GW.medallaNivel + " ");

	}
}
