/*
 * Drives the enemy, the second enemy type and the boss with bullet-tagged colliders and timed
 * runs. Each test checks the shared static scores, the death animation and the delayed removal or
 * level load. The last test reads the score text.
 */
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
		// Four hits must total 450. The enemy count starts at 0 after the reset, so the 5 expected
		// below must come from the enemy script.
		for (var i = 0; i < 4; i++) enemy.gameObject.SendMessage("OnTriggerEnter", Tagged("bullet"));

		Assert.Equal(450f, EnemyScript.score);
		Assert.Equal(5f, EnemyScript.enemyCount);
		Assert.True(Played(enemy.animation, "die"));
		// Runs of 1.9 and then 0.2 seconds bracket deadTime 2: the object must survive the first
		// run and be gone after the second.
		Host.Run(1.9f);
		Assert.True(enemy.gameObject);
		Host.Run(0.2f);
		Assert.False(enemy.gameObject);
		Assert.Null(GameObject.Find("bullet"));
	}

	[Fact]
	public void EnemyScript1DiesAfterThreeBulletsWith20ToItsOwnScore()
	{
		var enemy = Make<EnemyScript1>("Enemy1", e => e.deadTime = 1);
		Host.Add<AudioSource>(enemy.gameObject);
		for (var i = 0; i < 3; i++) enemy.gameObject.SendMessage("OnTriggerEnter", Tagged("bullet"));
		Assert.Equal(20, EnemyScript1.score);
		// EnemyScript1 keeps its own static score, so EnemyScript.score must stay at 0.
		Assert.Equal(0f, EnemyScript.score);
		Host.Run(1.1f);
		Assert.False(enemy);
	}

	[Fact]
	public void TheBossAdds20AHitAnd2000AtTheTwentiethThenDiesAndLoadsFinal()
	{
		var boss = Make<BossScript>("Boss", b => { b.deadTime = 1; b.animacion2 = "muerte"; });
		Host.Add<AudioSource>(boss.gameObject);
		Host.Add<Animation>(boss.gameObject);
		// Nineteen hits at 20 each give 380, and the twentieth adds 20 plus 2000 to reach 2400.
		for (var i = 0; i < 19; i++) boss.gameObject.SendMessage("OnTriggerEnter", Tagged("bullet"));
		Assert.Equal(380f, EnemyScript.score);
		boss.gameObject.SendMessage("OnTriggerEnter", Tagged("bullet"));
		Assert.Equal(2400f, EnemyScript.score);
		Assert.True(Played(boss.animation, "muerte"));
		Host.Run(0.9f);
		Assert.Equal(string.Empty, Application.loadedLevelName);
		Host.Run(0.2f);
		Assert.Equal("Final", Application.loadedLevelName);
		Assert.False(boss);
	}

	[Fact]
	public void ScoreShowsTheEnemyScore()
	{
		var text = Make<GUIText>("Score");
		Host.Add<Score>(text.gameObject);
		EnemyScript.score = 465;
		Host.Frame();
		Assert.Equal("465", text.text);
	}
}
