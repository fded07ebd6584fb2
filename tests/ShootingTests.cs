/*
 * Checks the launcher firing on Space, projectiles and cubes exploding on contact, and the
 * explosion's push and timed emission. It also checks timed self-removal and the crosshair's draw
 * call. Hit builds a Collision with one contact point, and Near compares vectors within 0.001.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class ShootingTests : Scene
{
	static Collision Hit(Vector3 point, Vector3 normal) => new Collision { contacts = new[] { new ContactPoint { point = point, normal = normal } } };

	static void Near(Vector3 expected, Vector3 actual) => Assert.True(Vector3.Distance(expected, actual) < 1e-3f, $"{expected} != {actual}");

	/// <summary>The clip was played by a source that lives on, so it is not cut off.</summary>
	static bool StillPlaying(AudioClip clip) => Host.Played.Any(p => p.by && Equals(p.what, clip));

	[Fact]
	public void SpaceLaunchesOneProjectileForwardWithASound()
	{
		// Each of the five prefabs gets a Collider and a Rigidbody, so a clone's velocity can be
		// read.
		var projectiles = Enumerable.Range(0, 5).Select(_ => { var p = Host.Prefab("Projectile"); Host.Add<Collider>(p); return Host.Add<Rigidbody>(p); }).ToArray();
		var clips = Enumerable.Range(0, 4).Select(_ => new AudioClip()).ToArray();
		var launcher = Make<MissileLauncher>("Launcher", m => { m.projectile = projectiles; m.otherclip = clips; m.speed = 20; });
		Host.Add<AudioSource>(launcher.gameObject);
		Host.Add<Collider>(launcher.gameObject);
		launcher.transform.position = new Vector3(1, 2, 3);
		launcher.transform.rotation = Quaternion.AngleAxis(90, Vector3.up);
		Host.Frame();
		// No shot may exist before Space is pressed.
		Assert.Null(GameObject.Find("Projectile(Clone)"));

		Host.Press(KeyCode.Space);
		Host.Frame();
		var shot = GameObject.Find("Projectile(Clone)");
		Near(new Vector3(1, 2, 3), shot.transform.position);
		// Speed 20 under this rotation must give 20 along -x, and the one clip played must be from
		// otherclip.
		Near(new Vector3(-20, 0, 0), shot.rigidbody.velocity);
		Assert.Contains(Host.Played.Single().what, clips);
	}

	[Fact]
	public void AProjectileThatHitsLeavesItsExplosionTurnedToTheNormalAndGoes()
	{
		var splash = new AudioClip { length = 1 };
		var projectile = Make<Projectile>("Projectile", p => { p.explosion = Host.Prefab("Explosion"); p.splash = splash; });
		Host.Add<AudioSource>(projectile.gameObject);
		projectile.gameObject.SendMessage("OnCollisionEnter", Hit(new Vector3(3, 0, 0), Vector3.right));
		Host.Frame();

		var explosion = GameObject.Find("Explosion(Clone)").transform;
		Near(new Vector3(3, 0, 0), explosion.position);
		// The explosion's up must match the contact normal, here +x.
		Near(Vector3.right, explosion.rotation * Vector3.up);
		Assert.True(StillPlaying(splash));
		// The projectile is gone after the frame, yet its splash must come from a source that
		// survives.
		Assert.False(projectile);
	}

	[Fact]
	public void AnExplosionPushesTheBodiesWithinItsRadiusEmitsHalfASecondAndGoes()
	{
		Rigidbody Body(float x)
		{
			var body = Make<Rigidbody>("Body");
			Host.Add<Collider>(body.gameObject);
			body.transform.position = new Vector3(x, 0, 0);
			return body;
		}
		var (near, far) = (Body(2), Body(10));
		var emitter = Make<ParticleEmitter>("Explosion");
		Host.Add<Explosion>(emitter.gameObject, e => e.explosionTime = 1f);
		Host.Frame();
		// The body at x 2 is pushed along +x. The one at 10 is out of range and stays at rest.
		Assert.True(near.velocity.x > 0 && emitter.emit);
		Near(Vector3.zero, far.velocity);
		// With explosionTime 1, emission stops by 0.55 seconds and the object is gone by 1.05.
		Host.Run(0.55f);
		Assert.False(emitter.emit);
		Assert.True(emitter.gameObject);
		Host.Run(0.5f);
		Assert.False(emitter.gameObject);
	}

	[Fact]
	public void ACubeHitExplodesAndBulletsThatEnterItGo()
	{
		var splash = new AudioClip { length = 1 };
		var cube = Make<explosionCubo>("Cubo", c => { c.dk = Host.Prefab("Dk"); c.splash = splash; });
		Host.Add<AudioSource>(cube.gameObject);
		var bullet = Tagged("bullet");
		var other = Tagged("Player");
		// Only the bullet-tagged collider is destroyed; the Player one survives.
		cube.gameObject.SendMessage("OnTriggerEnter", bullet);
		cube.gameObject.SendMessage("OnTriggerEnter", other);
		cube.gameObject.SendMessage("OnCollisionEnter", Hit(new Vector3(0, 1, 0), Vector3.up));
		Host.Frame();

		Near(new Vector3(0, 1, 0), GameObject.Find("Dk(Clone)").transform.position);
		Assert.False(bullet || cube);
		Assert.True(other && StillPlaying(splash));
	}

	[Fact]
	public void AutoDestroyAndOverTimeKillMeRemoveTheirObjectsAfterTheirTime()
	{
		var auto = Make<AutoDestroy>("Auto", a => a.time = 0.5f).gameObject;
		var kill = Make<OverTimeKillMe>("Kill").gameObject;
		// The 0.4 and 0.2 second runs bracket AutoDestroy's 0.5. OverTimeKillMe must outlast 0.6
		// seconds and be gone by 1.0.
		Host.Run(0.4f);
		Assert.True(auto && kill);
		Host.Run(0.2f);
		Assert.False(auto);
		Assert.True(kill);
		Host.Run(0.4f);
		Assert.False(kill);
	}

	[Fact]
	public void TheCrosshairIsDrawnCentredAnd25PixelsHigh()
	{
		var texture = new Texture2D(32, 32);
		Make<Crosshair>("Crosshair", c => c.crosshairTexture = texture);
		Host.Frame();
		// There must be a single draw, of the texture at its own 32 by 32 size.
		Assert.Equal(("DrawTexture", new Rect(384, 259, 32, 32), (object)texture), Host.Drawn.Single());
	}
}
