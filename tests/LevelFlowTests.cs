/*
 * Checks the level number that ControlNivel publishes and the delayed load a Player triggers in
 * NextLevel. It also checks the continue button's wait and its choice of level, and the levels
 * that SkipMenu's keys load.
 */
using UnityEngine;
using Xunit;

public class LevelFlowTests : Scene
{
	[Fact]
	public void ControlNivelPublishesItsLevelAndAPlayerInNextLevelLoadsTheNextAfterTiming()
	{
		Make<ControlNivel>("ControlNivel", c => c.level = 3);
		var next = Make<NextLevel>("NextLevel", n => { n.lvl = "Nivel4"; n.timing = 2; }).gameObject;
		Host.Frame();
		Assert.Equal((3, 3), (ControlNivel.nivelActual, PropiedadesJuego.Nivel));

		next.SendMessage("OnTriggerEnter", Tagged("Enemy"));
		next.SendMessage("OnTriggerEnter", Tagged("Player"));
		Host.Run(1.9f);
		Assert.Equal(string.Empty, Application.loadedLevelName);
		Host.Run(0.2f);
		Assert.Equal("Nivel4", Application.loadedLevelName);
	}

	[Theory]
	[InlineData(1, "Nivel2")]
	[InlineData(5, "finalToma01")]
	[InlineData(9, "")]
	public void ContinuarLoadsTheLevelAfterTheFinishedOneOnlyAfterTwoAndAHalfSeconds(int finished, string loaded)
	{
		ControlNivel.nivelActual = 1;
		var button = Make<GUITexture>("btnContinuar").gameObject;
		Host.Add<buttonsContinuar>(button);
		// A click at 2.4 seconds must load nothing. After another 0.2 seconds, 2.6 in all, the
		// same click loads the level after nivelActual; for 9 the name must stay empty.
		Host.Run(2.4f);
		button.SendMessage("OnMouseDown");
		Assert.Equal(string.Empty, Application.loadedLevelName);

		ControlNivel.nivelActual = finished;
		Host.Run(0.2f);
		button.SendMessage("OnMouseDown");
		Assert.Equal(loaded, Application.loadedLevelName);
	}

	[Fact]
	public void SkipMenusKeysLoadTheirLevels()
	{
		// DontDestroyOnLoad keeps SkipMenu alive through the load that each key press causes.
		Object.DontDestroyOnLoad(Make<SkipMenu>("SkipMenu"));
		var keys = new[] { KeyCode.I, KeyCode.Alpha0, KeyCode.Alpha1, KeyCode.Alpha2, KeyCode.Alpha3, KeyCode.Alpha4, KeyCode.Alpha5, KeyCode.F };
		var levels = new[] { "Inicio", "Train", "Nivel1", "Nivel2", "Nivel3", "Nivel4", "Nivel5", "Final1" };
		for (var i = 0; i < keys.Length; i++)
		{
			Host.Press(keys[i]);
			Host.Frame();
			Assert.Equal(levels[i], Application.loadedLevelName);
		}
	}
}
