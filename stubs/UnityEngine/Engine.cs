// A stand-in for the Unity engine, not the engine: levels, time, screen, input, log and the web
// requests, as far as the scripts in src/ call them.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;

namespace UnityEngine
{
	public static class Application
	{
		internal static readonly List<string> levels = new List<string>();
		public static string loadedLevelName { get; internal set; } = string.Empty;
		public static int loadedLevel { get; internal set; }
		public static bool runInBackground;

		/// <summary>Levels are numbered in the order they are first loaded, as a build's list would.</summary>
		public static void LoadLevel(int index) => LoadLevel(levels[index]);

		/// <summary>Scenes are not written, so loading creates nothing: it records the level and, as
		/// Unity does, removes every object that DontDestroyOnLoad does not keep.</summary>
		public static void LoadLevel(string name)
		{
			if (!levels.Contains(name)) levels.Add(name);
			loadedLevelName = name;
			loadedLevel = levels.IndexOf(name);
			foreach (var g in Host.scene.Where(g => !g.keep).ToList()) Host.Remove(g);
		}

		public static float GetStreamProgressForLevel(string levelName) => Host.streamProgress.TryGetValue(levelName, out var p) ? p : 1f;
		public static bool CanStreamedLevelBeLoaded(string levelName) => GetStreamProgressForLevel(levelName) >= 1f;

		/// <summary>Stands for the web page that hosts the game: the call is written to standard output
		/// and kept in Host.Calls.</summary>
		public static void ExternalCall(string functionName, params object[] args)
		{
			var call = functionName + "(" + string.Join(", ", args) + ")";
			Console.WriteLine("ExternalCall: " + call);
			Host.Calls.Add(call);
		}
	}

	public static class Time
	{
		public static float time { get; internal set; }
		public static float deltaTime { get; internal set; }
	}

	public static class Screen
	{
		public static int width { get; internal set; } = 800;
		public static int height { get; internal set; } = 600;
	}

	public enum KeyCode { Space, F, I, P, Alpha0, Alpha1, Alpha2, Alpha3, Alpha4, Alpha5 }

	public static class Input
	{
		internal static readonly HashSet<KeyCode> down = new HashSet<KeyCode>();
		internal static readonly Dictionary<string, float> axes = new Dictionary<string, float>();

		public static bool GetKeyDown(KeyCode key) => down.Contains(key);
		public static bool GetKeyDown(string name) => down.Any(k => k.ToString().ToLowerInvariant() == name);
		public static float GetAxis(string axisName) => axes.TryGetValue(axisName, out var v) ? v : 0f;
	}

	public static class Debug
	{
		public static void Log(object message) => Console.WriteLine(message);
	}

	public class WWWForm
	{
		internal readonly List<KeyValuePair<string, string>> fields = new List<KeyValuePair<string, string>>();
		public void AddField(string fieldName, string value) => fields.Add(new KeyValuePair<string, string>(fieldName, value));
		public void AddField(string fieldName, int i) => AddField(fieldName, i.ToString());
	}

	/// <summary>A real HTTP POST of the form's fields, URL-encoded; it is done before the constructor
	/// returns, so a coroutine that yields it goes on in the next frame.</summary>
	public class WWW : IDisposable
	{
		static readonly HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(10) };
		public string text = string.Empty;
		public string error;

		public WWW(string url, WWWForm form)
		{
			try
			{
				var response = client.PostAsync(url, new FormUrlEncodedContent(form.fields)).GetAwaiter().GetResult();
				text = response.Content.ReadAsStringAsync().GetAwaiter().GetResult();
				if (!response.IsSuccessStatusCode) error = (int)response.StatusCode + " " + response.ReasonPhrase;
			}
			catch (Exception e) when (e is HttpRequestException || e is TaskCanceledException)
			{
				error = e.Message;
			}
		}

		public void Dispose() { }
	}
}
