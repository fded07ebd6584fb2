// A stand-in for the Unity engine, not the engine: the immediate-mode GUI calls of the scripts in
// src/. What they draw in an OnGUI pass is kept in Host.Drawn; a button is true after Host.Click.
namespace UnityEngine
{
	public static class GUI
	{
		public delegate void WindowFunction(int id);

		public static Color color = Color.white;
		public static GUISkin skin = new GUISkin();

		public static bool Button(Rect position, string text)
		{
			Host.Draw("Button", position, text);
			return Host.click is Vector2 c && position.Contains(c);
		}

		public static void Box(Rect position, string text) => Host.Draw("Box", position, text);
		public static void Label(Rect position, string text) => Host.Draw("Label", position, text);
		public static void DrawTexture(Rect position, Texture image) => Host.Draw("DrawTexture", position, image);

		public static Rect Window(int id, Rect clientRect, WindowFunction func, string text)
		{
			Host.Draw("Window", clientRect, text);
			func(id);
			return clientRect;
		}
	}

	public static class GUILayout
	{
		public static void BeginArea(Rect screenRect) { }
		public static void EndArea() { }

		public static Vector2 BeginScrollView(Vector2 scrollPosition, params GUILayoutOption[] options)
		{
			Host.Draw("ScrollView", default, scrollPosition);
			return scrollPosition;
		}

		public static void EndScrollView() { }
		public static void Label(string text, params GUILayoutOption[] options) => Host.Draw("Label", default, text);
		public static GUILayoutOption Width(float width) => new GUILayoutOption();
		public static GUILayoutOption Height(float height) => new GUILayoutOption();
	}

	public sealed class GUILayoutOption { }

	public class GUIStyle
	{
		public bool wordWrap;
	}

	public class GUISkin
	{
		public Font font;
		public GUIStyle scrollView = new GUIStyle();
		public GUIStyle textArea = new GUIStyle();
	}
}
