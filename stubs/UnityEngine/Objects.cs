// A stand-in for the Unity engine, not the engine: objects, components, messages and coroutines,
// only as far as the scripts in src/ call them. Host.cs runs the frames.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		internal bool destroyed;
		public string name;

		/// <summary>An Object tests false once destroyed, as in Unity.</summary>
		public static implicit operator bool(Object o) => (object)o != null && !o.destroyed;

		public static void Destroy(Object obj) => Destroy(obj, 0f);

		/// <summary>Removes the object at the end of the frame in which t seconds have passed.</summary>
		public static void Destroy(Object obj, float t) => Host.pending.Add((obj, Time.time + t));

		public static void DontDestroyOnLoad(Object target) => (target as GameObject ?? ((Component)target).gameObject).keep = true;

		/// <summary>Clones the object with its components; given a component, returns the clone's.</summary>
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			// The clone is a memberwise copy of each component, so any reference field still
			// points to the same object as the source's, such as a prefab's own component. Unity
			// instead remaps references that point inside the cloned object to the clone's parts.
			var source = original as GameObject ?? ((Component)original).gameObject;
			var clone = new GameObject(source.name + "(Clone)", false) { tag = source.tag };
			clone.components.Clear();
			foreach (var c in source.components)
			{
				var copy = (Component)c.MemberwiseClone();
				copy.gameObject = clone;
				if (copy is MonoBehaviour b) b.started = false;
				clone.components.Add(copy);
			}
			clone.transform.position = position;
			clone.transform.rotation = rotation;
			clone.Enter();
			return original is GameObject ? clone : clone.GetComponent(original.GetType());
		}
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool inScene, keep;
		public string tag = "Untagged";

		public GameObject(string name) : this(name, true) { }

		internal GameObject(string name, bool inScene)
		{
			this.name = name;
			components.Add(new Transform { gameObject = this });
			if (inScene) Enter();
		}

		internal void Enter()
		{
			inScene = true;
			Host.scene.Add(this);
			foreach (var b in components.OfType<MonoBehaviour>().ToList()) b.Send("Awake", null);
		}

		public static GameObject Find(string name) => Host.scene.FirstOrDefault(g => g.name == name);

		public T AddComponent<T>() where T : Component, new() => Host.Add<T>(this);
		public T GetComponent<T>() where T : Component => components.OfType<T>().FirstOrDefault();
		public Component GetComponent(Type type) => components.FirstOrDefault(type.IsInstanceOfType);
		public Component GetComponent(string type) => components.FirstOrDefault(c => c.GetType().Name == type);
		public bool CompareTag(string tag) => this.tag == tag;

		public void SendMessage(string methodName) => SendMessage(methodName, null);

		/// <summary>Calls the method of that name on every script of the object, as Unity does.</summary>
		public void SendMessage(string methodName, object value)
		{
			// A name that no script has is skipped silently here, unlike Unity, where SendMessage
			// logs an error by default when nothing receives it.
			foreach (var b in components.OfType<MonoBehaviour>().ToList()) b.Send(methodName, value);
		}

		public Transform transform => GetComponent<Transform>();
		public Animation animation => GetComponent<Animation>();
		public AudioSource audio => GetComponent<AudioSource>();
		public Renderer renderer => GetComponent<Renderer>();
		public GUIText guiText => GetComponent<GUIText>();
		public GUITexture guiTexture => GetComponent<GUITexture>();
		public Collider collider => GetComponent<Collider>();
		public Rigidbody rigidbody => GetComponent<Rigidbody>();
		public ParticleEmitter particleEmitter => GetComponent<ParticleEmitter>();
	}

	/// <summary>
	/// The name a component holds is its own field inherited from Object and stays unset unless
	/// given, unlike Unity, where a component's name is its GameObject's name.
	/// </summary>
	public class Component : Object
	{
		public GameObject gameObject;

		public bool CompareTag(string tag) => gameObject.CompareTag(tag);

		public Transform transform => gameObject.transform;
		public Animation animation => gameObject.animation;
		public AudioSource audio => gameObject.audio;
		public Renderer renderer => gameObject.renderer;
		public GUIText guiText => gameObject.guiText;
		public GUITexture guiTexture => gameObject.guiTexture;
		public Collider collider => gameObject.collider;
		public Rigidbody rigidbody => gameObject.rigidbody;
		public ParticleEmitter particleEmitter => gameObject.particleEmitter;
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;

		public Coroutine StartCoroutine(IEnumerator routine) => Host.StartCoroutine(this, routine);
		public Coroutine StartCoroutine_Auto(IEnumerator routine) => StartCoroutine(routine);
		public static void print(object message) => Debug.Log(message);

		/// <summary>A message by name, public or private; one that returns IEnumerator runs as a coroutine.</summary>
		internal void Send(string methodName, object value)
		{
			if (!this) return;
			var method = GetType().GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)
				.FirstOrDefault(m => m.Name == methodName && m.GetParameters().Length <= 1);
			if (method == null) return;
			var args = method.GetParameters().Length == 1 ? new[] { value } : null;
			if (method.Invoke(this, BindingFlags.DoNotWrapExceptions, null, args, null) is IEnumerator routine) StartCoroutine(routine);
		}
	}

	public sealed class Coroutine
	{
		internal MonoBehaviour owner;
		internal IEnumerator routine;
		internal float until;
		internal int frame;
	}

	public sealed class WaitForSeconds
	{
		internal readonly float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public class Transform : Component
	{
		public Vector3 position;
		public Quaternion rotation = Quaternion.identity;
		public Vector3 localScale = Vector3.one;

		/// <summary>Scenes here have no parenting, so every transform is its own root.</summary>
		public Transform root => this;
		public Vector3 TransformDirection(Vector3 direction) => rotation * direction;

		public void RotateAround(Vector3 point, Vector3 axis, float angle)
		{
			var turn = Quaternion.AngleAxis(angle, axis);
			position = point + turn * (position - point);
			rotation = turn * rotation;
		}
	}
}
