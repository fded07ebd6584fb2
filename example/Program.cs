// The start: plays the engine's part for one game of level 1 and its results screen, on the
// engine's stand-in and against the score server's stand-in. The scripts do the rest.
using System;
using System.Linq;
using UnityEngine;

using var server = new ScoreServer(ScoreServer.Port);
ConectorBD.url = ConectorBDSimple.url = server.Url + "public/admin/juego/php/juego_monedas_puntos.php";
ConectorBD.url2 = server.Url + "/public/admin/juego/php/maximo_puntaje_jugador.php";
DespliegaPuntaje.highscoreUrl = server.Url + "unity/getScoreJuego03.php";

// Level 1, as its scene holds it.
Application.LoadLevel("Nivel1");
Host.Add<PropiedadesJuego>(new GameObject("PropiedadesJuego"));
Host.Add<ControlNivel>(new GameObject("ControlNivel"), c => c.level = 1);
var player = new GameObject("Player") { tag = "Player" };
Host.Add<Collider>(player);
Host.Add<AudioSource>(player);
Host.Add<coins>(player);
var enemy = new GameObject("Enemy");
Host.Add<AudioSource>(enemy);
Host.Add<Animation>(enemy);
Host.Add<EnemyScript>(enemy, e => { e.animacion1 = "golpe"; e.animacion2 = "muerte"; e.deadTime = 1; });
var coin = new GameObject("Coin") { tag = "coins" };
Host.Add<Collider>(coin);
var award = new GameObject("Award");
Host.Add<GW>(award, g => g.Award = 1);
Host.Run(0.5f);

// What the physics would send: four bullets into the enemy, the player into a coin and an award.
for (var i = 0; i < 4; i++)
{
	enemy.SendMessage("OnTriggerEnter", Host.Add<Collider>(new GameObject("Bullet") { tag = "bullet" }));
	Host.Run(0.2f);
}
player.SendMessage("OnTriggerEnter", coin.collider);
award.SendMessage("OnTriggerEnter", player.collider);
Host.Run(2f);
Console.WriteLine($"Level {PropiedadesJuego.Nivel}: score {EnemyScript.score}, coins {coins.cubeScore}, hits {GW.aciertos}, enemy gone: {!enemy}");

// The results screen, with its three stars and its new-record sign.
Application.LoadLevel("Resultados");
GameObject Sign(string name, int estrella)
{
	var sign = new GameObject(name);
	Host.Add<Animation>(sign);
	var audio = Host.Add<AudioSource>(sign);
	Host.Add<DelayAnimacion>(sign, d => { d.segundosDelay = 1; d.estrella = estrella; d.audioEstrella = audio; });
	return sign;
}
GUIText Text(string name) => Host.Add<GUIText>(new GameObject(name));
var results = new GameObject("ContadorDePuntos");
var calcular = Host.Add<CalcularPuntos>(results, c =>
{
	(c.estrella1, c.estrella2, c.estrella3, c.nuevoRecord) = (Sign("Estrella1", 1), Sign("Estrella2", 2), Sign("Estrella3", 3), Sign("NuevoRecord", 4));
	(c.puntosGUI, c.fichasGUI, c.monedasGUI) = (Text("Puntos"), Text("Fichas"), Text("MaximoPuntaje"));
});
var conector = new GameObject("ConectorBD");
Host.Add<ConectorBD>(conector, c => c.contadorDePuntos = results);
Host.Frame();
if (Host.Calls.Contains("getID()")) conector.SendMessage("setUsuario", "42");
for (var t = 0f; server.Scores.Count == 0 && t < 10; t += 0.5f) Host.Run(0.5f);
Host.Run(1f);

var played = Host.Played.Select(p => p.by.gameObject.name).Distinct();
Console.WriteLine($"Results: points {calcular.puntosGUI.text}, hits {calcular.fichasGUI.text}, stars {calcular.estrellasFinales}, " +
	$"best score {calcular.monedasGUI.text}; played: {string.Join(", ", played.Where(n => n != "Enemy" && n != "Player"))}");
Console.WriteLine($"Level loaded: {Application.loadedLevelName}");
Console.WriteLine("The score server holds:");
foreach (var score in server.Scores)
	Console.WriteLine("  " + string.Join(", ", score.AllKeys.Select(k => k + "=" + score[k])));
