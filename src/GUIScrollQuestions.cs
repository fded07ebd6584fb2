/*
 * Shows str as a label inside a fixed-size scroll view within GUI window 0. The window rect and
 * the scroll offset are stored in fields, so they persist between GUI passes.
 */
using UnityEngine;

public class GUIScrollQuestions : MonoBehaviour
{
	public int scrollBoxWidth = 400;
	public int scrollBoxHeight = 200;
	private GUIStyle textStyle = new GUIStyle ();
	public string str = "   ";
	public Vector2 scrollPosition = Vector2.zero;
	public GUIStyle style;
	public Rect windowRect = new Rect(100,100, 615, 235);
	void OnGUI() {
		windowRect = GUI.Window (0, windowRect, WindowFunction, "Para ocultar el recuadro pulsa la barra espaciadora");
	}
	public void WindowFunction (int windowID) {
		GUILayout.BeginArea (new Rect (25,15,scrollBoxWidth,scrollBoxHeight));
			// Assigns style to the shared skin, so every scroll view drawn later with GUI.skin
			// uses it too.
			GUI.skin.scrollView  = style;
			GUI.skin.textArea.wordWrap = true;
			scrollPosition = GUILayout.BeginScrollView(scrollPosition,GUILayout.Width(scrollBoxWidth), GUILayout.Height(scrollBoxHeight));	
			GUILayout.Label (str);
			GUILayout.EndScrollView();
		GUILayout.EndArea();
	}
}
