/*
 * Checks coin pickups, the health loss from a badScore contact and the health display by sending
 * trigger messages and stepping frames. It then reads the static counters the game scripts share.
 * Each test starts from the base class reset, which sets health to 5 and the score and coin count
 * to zero.
 */
using UnityEngine;
using Xunit;

public class CoinsTests : Scene
{
	[Fact]
	public void ACoinIsWorth15PointsAndOneInTheCountAndOnlyTheTenthGivesHealth()
	{
		var player = Make<coins>("Player", tag: "Player");
		Host.Add<AudioSource>(player.gameObject);
		var count = Make<GUIText>("Monedas");
		Host.Add<scoreCubos>(count.gameObject);
		// Starting at 8 coins, the first pickup makes 9 and the second makes 10. Health rises from
		// 3 to 4 only on the second pickup, the tenth coin.
		coins.cubeScore = 8;
		healthControl.health = 3;
		var coin = Tagged("coins");
		player.gameObject.SendMessage("OnTriggerEnter", coin);
		Host.Frame();
		Assert.Equal((15f, 9f, 3, "X 9"), (EnemyScript.score, coins.cubeScore, healthControl.health, count.text));
		Assert.False(coin);

		player.gameObject.SendMessage("OnTriggerEnter", Tagged("coins"));
		Assert.Equal((30f, 10f, 4), (EnemyScript.score, coins.cubeScore, healthControl.health));
		// A collider with any other tag must leave health at 4.
		player.gameObject.SendMessage("OnTriggerEnter", Tagged("Untagged"));
		Assert.Equal(4, healthControl.health);
	}

	[Fact]
	public void BadScoreCostsAPlayerOneHealth()
	{
		var bad = Make<badScore>("Bad").gameObject;
		bad.SendMessage("OnTriggerEnter", Tagged("Enemy"));
		bad.SendMessage("OnTriggerEnter", Tagged("Player"));
		Assert.Equal(4, healthControl.health);
	}

	[Fact]
	public void HealthControlShowsTheHealthAndAtZeroClearsTheCoinsAndReloadsTheLevel()
	{
		Application.LoadLevel("Nivel1");
		Application.LoadLevel("Nivel2");
		var textures = new Texture2D[6];
		for (var i = 0; i < 6; i++) textures[i] = new Texture2D(1, 1);
		var gui = Make<GUITexture>("Health");
		Host.Add<healthControl>(gui.gameObject, h => (h.health0, h.health1, h.health2, h.health3, h.health4, h.health5) = (textures[0], textures[1], textures[2], textures[3], textures[4], textures[5]));
		Host.Frame();
		Assert.Same(textures[5], gui.texture);
		healthControl.health = 2;
		Host.Frame();
		Assert.Same(textures[2], gui.texture);

		coins.cubeScore = 7;
		healthControl.health = 0;
		Host.Frame();
		Assert.Same(textures[0], gui.texture);
		Assert.Equal(0f, coins.cubeScore);
		Assert.Equal("Nivel2", Application.loadedLevelName);
		Assert.False(gui);
	}
}
