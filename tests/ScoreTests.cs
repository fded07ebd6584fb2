/*
 * Runs the score scripts against the ScoreServer that Serve starts on a free local port. Store
 * seeds rows of user, game and points. Play carries a level's score through ControlNivel into the
 * results screen with ConectorBD. The tests then read back the posts, the best score taken and the
 * ranked table drawn.
 */
using System.Collections.Specialized;
using System.Linq;
using UnityEngine;
using Xunit;

public class ScoreTests : Scene
{
	static void Store(ScoreServer server, string user, string game, int points) =>
		server.Scores.Add(new NameValueCollection { { "varUsuarioID", user }, { "varJuegoID", game }, { "varPuntosTotales", points.ToString() } });

	/// <summary>A level whose ControlNivel hands on the score, then the results screen with ConectorBD.</summary>
	static (CalcularPuntos, GameObject record, GameObject conector) Play(int score)
	{
		Application.LoadLevel("Nivel3");
		Make<ControlNivel>("ControlNivel", c => c.level = 3);
		EnemyScript.score = score;
		PropiedadesJuego.Aciertos = 2;
		Host.Frame();
		Application.LoadLevel("Resultados");
		var calcular = Results();
		var conector = Make<ConectorBD>("ConectorBD", c => c.contadorDePuntos = calcular.gameObject).gameObject;
		Host.Frame();
		return (calcular, calcular.nuevoRecord, conector);
	}

	[Fact]
	public void TheResultsScreenTakesANewBestScoreAndPostsTheGame()
	{
		using var server = Serve();
		Store(server, "9", "20", 100);
		var (calcular, record, conector) = Play(300);
		Assert.Contains("getID()", Host.Calls);
		// setUsuario supplies user 9, whose stored best of 100 is below 300. The best therefore
		// becomes 300 and the record sign plays.
		conector.SendMessage("setUsuario", "9");
		Host.Run(5f);

		Assert.Equal(300, PropiedadesJuego.PuntajeMaximo);
		Assert.Equal("300", calcular.monedasGUI.text);
		Assert.True(Played(record.animation));
		var posted = server.Scores.Last();
		Assert.Equal(new[] { "9", "300", "2", "2", "3", "20" },
			new[] { "varUsuarioID", "varPuntosTotales", "varAciertosConseguidos", "varNumeroDeEstrellas", "varNivel", "varJuegoID" }.Select(k => posted[k]));
	}

	[Fact]
	public void WithoutThePagesAnswerTheUserIsOneAndAHigherBestScoreStays()
	{
		using var server = Serve();
		Store(server, "1", "20", 1000);
		var (_, record, _) = Play(300);
		// With no setUsuario the post uses user 1, whose best of 1000 beats 300, so the best stays
		// and no record sign plays.
		Host.Run(5f);

		Assert.Equal(1000, PropiedadesJuego.PuntajeMaximo);
		Assert.False(Played(record.animation));
		Assert.Equal("1", server.Scores.Last()["varUsuarioID"]);
	}

	[Theory]
	[InlineData(2, 1)]
	[InlineData(5, 0)]
	public void TheEndOfALevelPostsItsScoreButLevelFive(int level, int posts)
	{
		using var server = Serve();
		PropiedadesJuego.Nivel = level;
		PropiedadesJuego.Puntos = 120;
		Make<ConectorBDSimple>("ConectorBD");
		// Level 5 must post nothing within 2.5 seconds, while level 2 posts once as user 1.
		Host.Run(2.5f);

		Assert.Equal(posts, server.Scores.Count);
		if (posts == 1) Assert.Equal(new[] { "1", "120", "2" }, new[] { "varUsuarioID", "varPuntosTotales", "varNivel" }.Select(k => server.Scores[0][k]));
	}

	[Fact]
	public void TheBestScoresTableShowsGameThreeRankedBestFirst()
	{
		using var server = Serve();
		Store(server, "4", "3", 50);
		Store(server, "5", "3", 900);
		Store(server, "6", "20", 700);
		Make<DespliegaPuntaje>("Tabla");
		Host.Run(0.1f);

		Assert.Equal("MEJOR PUNTAJE", Host.Drawn[0].content);
		// Only game 3 rows are listed, 900 before 50, each as rank, user and points; the game 20
		// row is left out.
		Assert.Equal(new object[] { "1", "5", "900", "2", "4", "50" }, Host.Drawn.Skip(1).Select(d => d.content));
	}

	[Fact]
	public void TheBestScoresTableStaysHiddenWhenTheServerCannotBeReached()
	{
		// Disposing the server at once leaves the urls pointing at a port that no longer answers.
		using (Serve()) { }
		Make<DespliegaPuntaje>("Tabla");
		Host.Run(0.1f);

		Assert.Empty(Host.Drawn);
	}
}
