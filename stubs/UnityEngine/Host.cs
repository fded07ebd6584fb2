// A stand-in for the Unity engine, not the engine. The members here are the only ones that Unity
// does not have: they let a host (the example program or a test) play the engine's part: run
// frames, press keys, click, set a level's stream progress, read what was drawn, played or called
// on the page, keep prefabs out of the scene, and reset between tests.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public static class Host
	{
		internal static readonly List<GameObject> scene = new List<GameObject>();
		internal static readonly List<(Object obj, float at)> pending = new List<(Object, float)>();
		internal static readonly List<Coroutine> routines = new List<Coroutine>();
		internal static readonly Dictionary<string, float> streamProgress = new Dictionary<string, float>();
		internal static Vector2? click;
		static int frame;

		/// <summary>What the GUI calls drew in the last OnGUI pass.</summary>
		public static readonly List<(string kind, Rect rect, object content)> Drawn = new List<(string, Rect, object)>();

		/// <summary>The page's functions called through Application.ExternalCall, as "name(arg, ...)".</summary>
		public static readonly List<string> Calls = new List<string>();

		/// <summary>Every AudioSource and Animation play: the clip, or the animation's name.</summary>
		public static readonly List<(Component by, object what)> Played = new List<(Component, object)>();

		/// <summary>An empty scene at time 0, on an 800 × 600 screen.</summary>
		public static void Reset()
		{
			foreach (var list in new IList[] { scene, pending, routines, Drawn, Calls, Played, Application.levels }) list.Clear();
			streamProgress.Clear();
			Input.down.Clear();
			Input.axes.Clear();
			click = null;
			Time.time = Time.deltaTime = 0f;
			Application.loadedLevelName = string.Empty;
			Application.loadedLevel = 0;
			Screen.width = 800;
			Screen.height = 600;
			GUI.color = Color.white;
			GUI.skin = new GUISkin();
		}

		/// <summary>An object outside the scene, as a prefab is: nothing runs on it until it is cloned.</summary>
		public static GameObject Prefab(string name) => new GameObject(name, false);

		/// <summary>Adds a component; set fills its fields first, as a scene's do, and Awake follows.</summary>
		public static T Add<T>(GameObject gameObject, Action<T> set = null) where T : Component, new()
		{
			var c = new T { gameObject = gameObject };
			gameObject.components.Add(c);
			set?.Invoke(c);
			if (gameObject.inScene && c is MonoBehaviour b) b.Send("Awake", null);
			return c;
		}

		/// <summary>The key is down in the next frame only.</summary>
		public static void Press(KeyCode key) => Input.down.Add(key);

		public static void Axis(string axisName, float value) => Input.axes[axisName] = value;

		/// <summary>A click at GUI coordinates, seen by GUI.Button in the next OnGUI pass.</summary>
		public static void Click(float x, float y) => click = new Vector2(x, y);

		public static void StreamProgress(string levelName, float progress) => streamProgress[levelName] = progress;

		/// <summary>One frame: Start, Update, the coroutines, OnGUI, then the objects due to go.</summary>
		public static void Frame(float deltaTime = 0.02f)
		{
			frame++;
			Time.deltaTime = deltaTime;
			Time.time += deltaTime;
			var behaviours = scene.SelectMany(g => g.components.OfType<MonoBehaviour>()).Where(b => b.enabled).ToList();
			foreach (var b in behaviours.Where(b => !b.started)) { b.started = true; b.Send("Start", null); }
			foreach (var b in behaviours) b.Send("Update", null);
			foreach (var r in routines.ToList()) if (r.frame < frame && Time.time >= r.until) Step(r);
			Drawn.Clear();
			foreach (var b in behaviours) b.Send("OnGUI", null);
			click = null;
			Input.down.Clear();
			foreach (var p in pending.Where(p => p.at <= Time.time).ToList()) { pending.Remove(p); Remove(p.obj); }
		}

		/// <summary>Runs frames until that many seconds have passed.</summary>
		public static void Run(float seconds, float deltaTime = 0.02f)
		{
			for (var end = Time.time + seconds - deltaTime / 2; Time.time < end;) Frame(deltaTime);
		}

		internal static void Draw(string kind, Rect rect, object content) => Drawn.Add((kind, rect, content));

		internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
		{
			var r = new Coroutine { owner = owner, routine = routine };
			routines.Add(r);
			Step(r);
			return r;
		}

		/// <summary>Resumes a coroutine: after a WaitForSeconds when its time is up, else in the next frame.</summary>
		static void Step(Coroutine r)
		{
			r.frame = frame;
			if (!r.owner || !r.routine.MoveNext()) routines.Remove(r);
			else r.until = r.routine.Current is WaitForSeconds w ? Time.time + w.seconds : 0f;
		}

		internal static void Remove(Object obj)
		{
			if (obj is GameObject g)
			{
				scene.Remove(g);
				foreach (var c in g.components) c.destroyed = true;
			}
			else if (obj is Component c) c.gameObject.components.Remove(c);
			obj.destroyed = true;
		}
	}
}
