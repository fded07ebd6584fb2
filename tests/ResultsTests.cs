/*
 * Checks the results screen that Results builds: stars earned per hit, each star's sound and
 * animation after its delay, the new-record sign and the texts shown. It also covers
 * DelayAnimacion, DelayAnimacionSimple and ColorFuentes, and the properties object that outlives a
 * level load.
 */
using UnityEngine;
using Xunit;

public class ResultsTests : Scene
{
	[Fact]
	public void CalcularPuntosGivesAStarAHitUpToThreePlayedAfterTheirDelayAndShowsPointsHitsAndBestScore()
	{
		(PropiedadesJuego.Puntos, PropiedadesJuego.Aciertos, PropiedadesJuego.PuntajeMaximo) = (300, 2, 100);
		var calcular = Results();
		var stars = new[] { calcular.estrella1, calcular.estrella2, calcular.estrella3, calcular.nuevoRecord };
		calcular.ponerPuntajeMaximo();
		// Two hits earn two stars. By 2.5 seconds the second star has played, but the record sign,
		// star 4, has not.
		Host.Run(2.5f);
		Assert.Equal(2, calcular.estrellasFinales);
		Assert.True(Played(stars[1].audio) && Played(stars[1].animation));
		Assert.False(Played(stars[3].animation));
		// By 4.5 seconds the third star still has not played, since only two were earned. The
		// record sign has played, because 300 beats the best of 100.
		Host.Run(2f);
		Assert.False(Played(stars[2].animation));
		Assert.True(Played(stars[3].animation));
		Assert.Equal(("300", "2", "300"), (calcular.puntosGUI.text, calcular.fichasGUI.text, calcular.monedasGUI.text));
	}

	[Fact]
	public void WithoutHitsThereAreNoStarsAndNoStarPlays()
	{
		(PropiedadesJuego.Puntos, PropiedadesJuego.Aciertos) = (300, 0);
		var calcular = Results();
		Assert.Equal(0, calcular.estrellasFinales);
		Host.Run(1.5f);
		Assert.Empty(Host.Played);
	}

	[Fact]
	public void ReproducirEstrellitasPlaysTheSixAndDelayAnimacionSimplePlaysAfterTiempo()
	{
		var small = new Animation[6];
		for (var i = 0; i < 6; i++) small[i] = Make<Animation>("Estrellita" + i);
		Make<DelayAnimacion>("Estrella", d => (d.estrellita1, d.estrellita2, d.estrellita3, d.estrellita4, d.estrellita5, d.estrellita6) = (small[0].gameObject, small[1].gameObject, small[2].gameObject, small[3].gameObject, small[4].gameObject, small[5].gameObject)).reproducirEstrellitas();
		Assert.All(small, a => Assert.True(Played(a)));

		var simple = Make<Animation>("Simple");
		Host.Add<DelayAnimacionSimple>(simple.gameObject, d => d.tiempo = 1);
		// The 0.9 and 0.2 second runs bracket tiempo 1.
		Host.Run(0.9f);
		Assert.False(Played(simple));
		Host.Run(0.2f);
		Assert.True(Played(simple));
	}

	[Fact]
	public void ColorFuentesColoursItsText()
	{
		var text = Make<GUIText>("Texto");
		Host.Add<ColorFuentes>(text.gameObject);
		Host.Frame();
		Assert.Equal(new Color(0, 0.212f, 0.267f, 1), text.material.color);
	}

	[Fact]
	public void ThePropertiesObjectOutlivesALevelLoadAndItsStaticsCarryOver()
	{
		var properties = Make<PropiedadesJuego>("PropiedadesJuego");
		var level = Make<ControlNivel>("ControlNivel", c => c.level = 2);
		(EnemyScript.score, PropiedadesJuego.Usuario) = (120, "9");
		Host.Frame();
		// The load must keep PropiedadesJuego and destroy ControlNivel. Puntos and Nivel must
		// carry the 120 and 2 set before the frame.
		Application.LoadLevel("Resultados");
		Assert.True(properties);
		Assert.False(level);
		Assert.Same(properties.gameObject, GameObject.Find("PropiedadesJuego"));
		Assert.Equal((120, 2, "9"), (PropiedadesJuego.Puntos, PropiedadesJuego.Nivel, PropiedadesJuego.Usuario));
	}
}
