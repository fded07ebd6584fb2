// A stand-in for the game's score server, not the server: an HTTP server on 127.0.0.1 that holds
// the posted scores in memory and answers the three pages that the scripts call.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Web;

public sealed class ScoreServer : IDisposable
{
	readonly HttpListener listener = new HttpListener();

	/// <summary>The stored scores, each with the fields that were posted for it.</summary>
	public readonly List<NameValueCollection> Scores = new List<NameValueCollection>();

	/// <summary>The base address, "http://127.0.0.1:port/".</summary>
	public readonly string Url;

	/// <summary>The port that the setting SCORE_SERVER_PORT gives, else 8090.</summary>
	public static int Port => int.TryParse(Environment.GetEnvironmentVariable("SCORE_SERVER_PORT"), out var port) ? port : 8090;

	public ScoreServer(int port)
	{
		Url = "http://127.0.0.1:" + port + "/";
		listener.Prefixes.Add(Url);
		listener.Start();
		new Thread(Serve) { IsBackground = true }.Start();
	}

	void Serve()
	{
		while (listener.IsListening)
		{
			HttpListenerContext context;
			try { context = listener.GetContext(); }
			catch (HttpListenerException) { return; }
			catch (ObjectDisposedException) { return; }
			using (var reader = new StreamReader(context.Request.InputStream))
			{
				var answer = Answer(context.Request.Url.AbsolutePath, HttpUtility.ParseQueryString(reader.ReadToEnd()));
				if (answer == null) context.Response.StatusCode = 404;
				var body = Encoding.UTF8.GetBytes(answer ?? "Not Found");
				context.Response.OutputStream.Write(body, 0, body.Length);
				context.Response.Close();
			}
		}
	}

	string Answer(string path, NameValueCollection form)
	{
		lock (Scores)
		{
			if (path.EndsWith("/public/admin/juego/php/juego_monedas_puntos.php"))
			{
				Scores.Add(form);
				return "ok";
			}
			if (path.EndsWith("/public/admin/juego/php/maximo_puntaje_jugador.php"))
				return Of(form["varJuegoID"]).Where(s => s["varUsuarioID"] == form["varUsuarioID"])
					.Select(Points).DefaultIfEmpty(0).Max().ToString();
			if (path.EndsWith("/unity/getScoreJuego03.php"))
				return string.Concat(Of(form["myform_nJuego"]).OrderByDescending(Points).Select(s => s["varUsuarioID"] + "," + s["varPuntosTotales"] + "\n"));
			return null;
		}
	}

	IEnumerable<NameValueCollection> Of(string game) => Scores.Where(s => s["varJuegoID"] == game);

	static int Points(NameValueCollection score) => int.Parse(score["varPuntosTotales"]);

	public void Dispose() => listener.Close();
}
