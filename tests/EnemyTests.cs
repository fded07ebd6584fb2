using UnityEngine;
using Xunit;

public class EnemyTests : Scene
{
	[Fact]
	public void FourBulletsKillTheEnemyWith450PointsAndIgnoreOtherTags()
	{
		var hit = new AudioClip();
		var enemy = Make<EnemyScript>("Enemy", e => { e.deadTime = 2; e.animacion1 = "hit"; e.animacion2 = "die"; e.audio1 = hit; });
		Host.Add<AudioSource>(enemy.gameObject);
		Host.Add<Animation>(enemy.gameObject);
		Host.Frame();

		enemy.gameObject.SendMessage("OnTriggerEnter", Tagged("Untagged"));
		Assert.Equal(0f, EnemyScript.score);
		for (var i = 0; i < 4; i++) enemy.gameObject.SendMessage("OnTriggerEnter", Tagged("bullet"));

		Assert.Equal(450f, EnemyScript.score);
		Assert.Equal(5f, EnemyScript.enemyCount);
		Assert.True(Played(enemy.animation, "die"));
		Host.Run(1.9f);
		Assert.True(enemy.gameObject);
		Host.Run(0.2f);
		Assert.False(enemy.gameObject);
		Assert.Null(GameObject.Find("bullet"));
	}
}
