using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each test starts on an empty engine, with the game's static counters and scores cleared.</summary>
public abstract class Scene
{
	protected Scene()
	{
		Host.Reset();
		EnemyScript.score = EnemyScript.enemyCount = 0;
		EnemyScript1.score = 0;
		coins.cubeScore = 0;
		healthControl.health = 5;
		GW.aciertos = GW.errores = GW.medallaNivel = GW.medalla = GW.porcentajeNivel = 0;
		PropiedadesJuego.Puntos = PropiedadesJuego.PuntajeMaximo = 0;
		PropiedadesJuego.Usuario = string.Empty;
	}

	/// <summary>An object of the scene with a component whose fields are set before its Awake.</summary>
	protected static T Make<T>(string name, Action<T> set = null, string tag = "Untagged") where T : Component, new() =>
		Host.Add(new GameObject(name) { tag = tag }, set);

	protected static Collider Tagged(string tag) => Make<Collider>(tag, tag: tag);

	protected static bool Played(Component by, object what = null) => Host.Played.Any(p => p.by == by && (what == null || Equals(p.what, what)));

	/// <summary>The results screen: CalcularPuntos with its three stars and its new-record sign
	/// (estrella 4), each a DelayAnimacion of one second a star.</summary>
	protected static CalcularPuntos Results()
	{
		GameObject Sign(int estrella)
		{
			var audio = Make<AudioSource>("Estrella" + estrella);
			Host.Add<Animation>(audio.gameObject);
			return Host.Add<DelayAnimacion>(audio.gameObject, d => { d.segundosDelay = 1; d.estrella = estrella; d.audioEstrella = audio; }).gameObject;
		}
		return Make<CalcularPuntos>("Puntos", c =>
		{
			(c.estrella1, c.estrella2, c.estrella3, c.nuevoRecord) = (Sign(1), Sign(2), Sign(3), Sign(4));
			(c.puntosGUI, c.fichasGUI, c.monedasGUI) = (Make<GUIText>("p"), Make<GUIText>("f"), Make<GUIText>("m"));
		});
	}

	/// <summary>A free port on this machine, for the score server's stand-in.</summary>
	protected static int FreePort()
	{
		var listener = new TcpListener(IPAddress.Loopback, 0);
		listener.Start();
		var port = ((IPEndPoint)listener.LocalEndpoint).Port;
		listener.Stop();
		return port;
	}

	/// <summary>The score server's stand-in, with the scripts' urls pointed at it.</summary>
	protected static ScoreServer Serve()
	{
		var server = new ScoreServer(FreePort());
		ConectorBD.url = ConectorBDSimple.url = server.Url + "public/admin/juego/php/juego_monedas_puntos.php";
		ConectorBD.url2 = server.Url + "/public/admin/juego/php/maximo_puntaje_jugador.php";
		DespliegaPuntaje.highscoreUrl = server.Url + "unity/getScoreJuego03.php";
		return server;
	}
}
