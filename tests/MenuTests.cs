/*
 * Exercises click regions that load levels, buttons that swap textures on hover and press, and a
 * button that grows on hover. It also covers the intro movie with its timed and click skips, and
 * the loading screen's progress and riddles. ClickAt loads Menu before each click, so an earlier
 * load cannot pass for the click's own. Objects that must answer several clicks are therefore kept
 * with DontDestroyOnLoad.
 */
using UnityEngine;
using Xunit;

public class MenuTests : Scene
{
	/// <summary>Clicks at a GUI point, from a level of no button's, and returns the level loaded.</summary>
	static string ClickAt(float x, float y)
	{
		Application.LoadLevel("Menu");
		Host.Click(x, y);
		Host.Frame();
		return Application.loadedLevelName;
	}

	[Fact]
	public void MenuInicioAndInstruccionesLoadTheirLevelsOnAClick()
	{
		Object.DontDestroyOnLoad(Make<MenuInicio>("Menu"));
		// The click at 700, 100 must hit no region, so Menu stays loaded.
		Assert.Equal(("toma01", "Instrucciones", "Controles", "Menu"), (ClickAt(400, 500), ClickAt(350, 560), ClickAt(200, 560), ClickAt(700, 100)));

		// The menu is removed so that only Instrucciones answers the next click.
		Object.Destroy(GameObject.Find("Menu"));
		Object.DontDestroyOnLoad(Make<Instrucciones>("Instrucciones"));
		Host.Frame();
		Assert.Equal("Inicio", ClickAt(200, 550));
	}

	[Fact]
	public void IrInicioAndIrJuegoLoadTheirLevelsOnAClick()
	{
		Make<IrJuego>("Jugar").gameObject.SendMessage("OnMouseDown");
		Assert.Equal("Nivel1", Application.loadedLevelName);
		Make<IrInicio>("Inicio").gameObject.SendMessage("OnMouseDown");
		Assert.Equal("Inicio", Application.loadedLevelName);
	}

	[Fact]
	public void ButtonsSwapTheirTexturesAndLoadTheirSceneOnRelease()
	{
		var (normal, hover, down) = (new Texture2D(1, 1), new Texture2D(1, 1), new Texture2D(1, 1));
		var a = Make<GUITexture>("a");
		Host.Add<buttons>(a.gameObject, b => (b.scene, b.normalTexture, b.clickTexture, b.downTexture) = ("Nivel1", normal, hover, down));
		var j = Make<GUITexture>("j");
		Host.Add<btnJugar>(j.gameObject, b => (b.scene, b.normalTexture, b.clickTexture, b.downTexture) = ("Nivel2", normal, hover, down));
		// j must survive the load that a's release triggers, because its own turn in the loop
		// comes after that load.
		Object.DontDestroyOnLoad(j);
		foreach (var (gui, scene) in new[] { (a, "Nivel1"), (j, "Nivel2") })
		{
			// Hover shows clickTexture and a press shows downTexture. Leaving restores
			// normalTexture, yet the release must still load the scene.
			gui.gameObject.SendMessage("OnMouseEnter");
			Assert.Same(hover, gui.texture);
			gui.gameObject.SendMessage("OnMouseDown");
			Assert.Same(down, gui.texture);
			gui.gameObject.SendMessage("OnMouseExit");
			Assert.Same(normal, gui.texture);
			gui.gameObject.SendMessage("OnMouseUp");
			Assert.Equal(scene, Application.loadedLevelName);
		}
	}

	[Fact]
	public void BtnJugarShowsTheFourLoadGameObjects()
	{
		var panels = new[] { "pantallaCargarDatos", "btnContinuar", "btnNuevo", "imgHacer" };
		var shown = System.Array.ConvertAll(panels, n => Make<GUITexture>(n, g => g.enabled = false));
		Make<btnJugar>("Jugar").ActivarCargarJuego();
		Assert.All(shown, g => Assert.True(g.enabled));
	}

	[Fact]
	public void AgrandarBotonGrowsWithItsSoundOnHoverAndShrinksOnLeave()
	{
		var sound = Make<AudioSource>("Sonido");
		var boton = Make<AgrandarBoton>("Boton", b => (b.escalaNormal, b.escalaGrande, b.sonidoBoton) = (1f, 1.5f, sound));
		boton.gameObject.SendMessage("OnMouseEnter");
		Assert.Equal((1.5f, 1.5f, 1.5f), (boton.transform.localScale.x, boton.transform.localScale.y, boton.transform.localScale.z));
		Assert.True(Played(sound));
		boton.gameObject.SendMessage("OnMouseExit");
		Assert.Equal((1f, 1f, 1f), (boton.transform.localScale.x, boton.transform.localScale.y, boton.transform.localScale.z));
	}

	[Fact]
	public void TheIntroPlaysItsMovieLoopedSkipsOnAClickAndGoesOnAfterTiempo()
	{
		var movie = new MovieTexture();
		var screen = Make<Renderer>("Pantalla");
		Host.Add<Movie>(screen.gameObject, m => m.movTexture = movie);
		Object.DontDestroyOnLoad(Make<Skip>("Skip", s => s.myLevel = "Inicio"));
		Make<cambioInicio>("Cambio", c => c.myLevel = "Inicio");
		Host.Frame();
		Assert.Same(movie, screen.material.mainTexture);
		Assert.True(movie.loop && movie.isPlaying);

		// The 2.9 and 0.2 second runs require cambioInicio's load to fall between 2.9 and 3.1
		// seconds.
		Host.Run(2.9f);
		Assert.Equal(string.Empty, Application.loadedLevelName);
		Host.Run(0.2f);
		Assert.Equal("Inicio", Application.loadedLevelName);
		Assert.Equal("Inicio", ClickAt(600, 580));
	}

	[Fact]
	public void TheLoadingScreenShowsTheProgressARiddleAndItsAnswerThenLoads()
	{
		var (porcentaje, adivinanza) = (Make<GUIText>("Porcentaje"), Make<GUIText>("Adivinanza"));
		var preload = Make<PreloadScene>("Preload", p => (p.SceneIni, p.Scene1, p.Scene2) = ("Inicio", "Nivel1", "Nivel2"));
		Host.StreamProgress("Nivel1", 0.456f);
		// Through frame 249 only the percentage shows, with 0.456 rounded to 46%. The riddle
		// appears on frame 250.
		for (var frame = 1; frame < 250; frame++) Host.Frame();
		Assert.Equal(("Cargando: 46%", string.Empty), (porcentaje.text, adivinanza.text));
		Host.Frame();
		var riddle = System.Array.Find(preload.arrAdivina, r => r[0] == adivinanza.text);
		// By frame 501 the riddle must give way to its answer, the second element of the same
		// arrAdivina pair.
		for (var frame = 251; frame <= 501; frame++) Host.Frame();
		Assert.Equal(riddle[1], adivinanza.text);

		// Full progress must load SceneIni, not the streamed Nivel1.
		Host.StreamProgress("Nivel1", 1f);
		Host.Frame();
		Assert.Equal("Inicio", Application.loadedLevelName);
	}
}
