// A stand-in for the Unity engine, not the engine: the built-in components, physics and assets
// that the scripts in src/ touch. Each keeps what was played or set, so that a host can see it.
using System.Linq;

namespace UnityEngine
{
	public class Collider : Component { }

	public class Rigidbody : Component
	{
		public Vector3 velocity;

		/// <summary>Pushes the velocity away from the centre, less with distance, as one physics step
		/// (0.02 s) of the force would move a body of mass 1.</summary>
		public void AddExplosionForce(float explosionForce, Vector3 explosionPosition, float explosionRadius)
		{
			var away = transform.position - explosionPosition;
			if (away.magnitude <= explosionRadius)
				velocity += away.normalized * (explosionForce * (1f - away.magnitude / explosionRadius) * 0.02f);
		}
	}

	public struct ContactPoint
	{
		public Vector3 point, normal;
	}

	public class Collision
	{
		public ContactPoint[] contacts;
	}

	public static class Physics
	{
		/// <summary>The live colliders whose object lies within the radius, nearest first.</summary>
		public static Collider[] OverlapSphere(Vector3 position, float radius) =>
			Host.scene.SelectMany(g => g.components.OfType<Collider>())
				.Where(c => Vector3.Distance(c.transform.position, position) <= radius)
				.OrderBy(c => Vector3.Distance(c.transform.position, position)).ToArray();

		public static void IgnoreCollision(Collider collider1, Collider collider2) { }
	}

	public class AudioClip : Object
	{
		public float length;
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public void Play() => Host.Played.Add((this, clip));
		public void PlayOneShot(AudioClip clip) => Host.Played.Add((this, clip));

		/// <summary>Plays the clip from a new object at the position, which goes when the clip ends.</summary>
		public static void PlayClipAtPoint(AudioClip clip, Vector3 position)
		{
			var player = new GameObject("One shot audio");
			player.transform.position = position;
			Host.Add<AudioSource>(player, s => s.clip = clip).Play();
			Destroy(player, clip.length);
		}
	}

	public enum WrapMode { Default, Once, Loop }

	public enum PlayMode { StopSameLayer, StopAll }

	public class Animation : Behaviour
	{
		public WrapMode wrapMode;
		public bool Play() => Play(null);

		public bool Play(string animation, PlayMode mode = PlayMode.StopSameLayer)
		{
			Host.Played.Add((this, animation));
			return true;
		}
	}

	public class ParticleEmitter : Component
	{
		public bool emit;
	}

	public class Renderer : Component
	{
		public bool enabled = true;
		public Material material = new Material();
	}

	public class Material : Object
	{
		public Texture mainTexture;
		public Color color;
	}

	public class Texture : Object
	{
		public int width, height;
	}

	public class Texture2D : Texture
	{
		public Texture2D(int width, int height)
		{
			this.width = width;
			this.height = height;
		}
	}

	public class MovieTexture : Texture
	{
		public bool loop, isPlaying;
		public void Play() => isPlaying = true;
	}

	public class Font : Object { }

	public class GUIText : Behaviour
	{
		public string text = string.Empty;
		public Material material = new Material();
	}

	public class GUITexture : Behaviour
	{
		public Texture texture;
	}
}
