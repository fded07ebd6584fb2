/*
 * Checks the calls ConectorDB makes to the page, recorded in Host.Calls, before and after it gets
 * a user id. It also checks the saved-game flag and load-panel visibility that inicioDB and the
 * continue and new-game buttons share.
 */
using UnityEngine;
using Xunit;

public class PageTests : Scene
{
	[Fact]
	public void ConectorDBTellsThePageTheGameOfTheUserItHands()
	{
		Make<ControlNivel>("ControlNivel", c => c.level = 2);
		GW.porcentajeNivel = 40;
		EnemyScript.score = 465;
		Host.Frame();
		var conector = Make<ConectorDB>("ConectorBD");
		Host.Frame();
		Assert.Equal(new[] { "getID(ConectorBD)" }, Host.Calls);
		GameObject.Find("ConectorBD").SendMessage("SetId", "7");
		Host.Run(2.1f);

		// Within 2.1 seconds of SetId, the calls must carry id 7 together with level 2, the 40
		// percent and the score 465.
		Assert.Equal(new[] { "getID(ConectorBD)", "SaveInfo(7, 40)", "SceneChanged(7, 2, 0)", "GameEnded(7, 35, 465, 2, 1)" }, Host.Calls);
		conector.gameObject.SendMessage("setUsuario", "9");
		Assert.Equal("9", conector.usuario);
	}

	[Theory]
	[InlineData("2", "Nivel3")]
	[InlineData("0", "")]
	public void ContinuingLoadsTheLevelAfterTheSavedOne(string saved, string loaded)
	{
		// A saved level of 2 loads Nivel3. A saved 0 still sets partidaGuardada but loads nothing.
		Make<inicioDB>("inicioDB").gameObject.SendMessage("setNivelJuego", saved);
		Make<btnContinuarJuego>("btnContinuar").gameObject.SendMessage("OnMouseUp");

		Assert.True(inicioDB.partidaGuardada);
		Assert.Equal(loaded, Application.loadedLevelName);
	}

	[Fact]
	public void ANewGameClearsTheSavedOneAndLoadsItsScene()
	{
		inicioDB.partidaGuardada = true;
		Make<btnNuevaPartida>("btnNuevo", b => b.scene = "Nivel1").gameObject.SendMessage("OnMouseUp");

		Assert.False(inicioDB.partidaGuardada);
		Assert.Equal("Nivel1", Application.loadedLevelName);
	}

	[Fact]
	public void TheLoadGameObjectsAreHiddenAndShownSkippingAbsentOnes()
	{
		var panel = Make<GUITexture>("pantallaCargarDatos");
		var nuevo = Make<GUITexture>("btnNuevo");
		var db = Make<inicioDB>("inicioDB");
		db.DesactivarCargarJuego();
		Assert.False(panel.enabled || nuevo.enabled);
		db.ActivarCargarJuego();
		Assert.True(panel.enabled && nuevo.enabled);
	}
}
