using System.Linq;
using UnityEngine;
using Xunit;

public class AwardsTests : Scene
{
	[Fact]
	public void APlayerInAnAwardCountsAHitAndItsMedalAndEveryFifthHitALevelMedal()
	{
		var player = Tagged("Player");
		var award = Make<GW>("Award", g => g.Award = 3).gameObject;
		// A trigger from an object not tagged Player counts nothing, so the hit count stays at 0.
		award.SendMessage("OnTriggerEnter", Tagged("Enemy"));
		Assert.Equal(0, GW.aciertos);
		award.SendMessage("OnTriggerEnter", player);
		// One hit gives 20 in porcentajeNivel, so the four hits at the end make 5 × 20 = 100, and
		// that is when medallaNivel turns 1.
		Assert.Equal((1, 20, 3, 1, 1, 0), (GW.aciertos, GW.porcentajeNivel, GW.medalla, GW.medallaTres, PropiedadesJuego.Aciertos, GW.medallaNivel));

		// The object with badAward set counts an error and leaves the hit count at 1.
		Make<GW>("Bad", g => g.badAward = 1).gameObject.SendMessage("OnTriggerEnter", player);
		Assert.Equal((1, 1), (GW.aciertos, GW.errores));
		for (var i = 0; i < 4; i++) award.SendMessage("OnTriggerEnter", player);
		Assert.Equal((5, 100, 1), (GW.aciertos, GW.porcentajeNivel, GW.medallaNivel));
	}

	[Fact]
	public void FinalAwardsHidesAllMedalsAndShowsThoseTheCodesName()
	{
		var awards = Make<finalAwards>("Medallas", f =>
		{
			// Every GUITexture field gets a texture named after the field, so the names expected
			// below are the script's own field names.
			foreach (var field in typeof(finalAwards).GetFields().Where(x => x.FieldType == typeof(GUITexture)))
				field.SetValue(f, Make<GUITexture>(field.Name));
		});
		Host.Frame();
		Assert.DoesNotContain(Medals(), m => m.enabled);

		(GW.medallaNivel, GW.medalla, finalAwards.medalla) = (2, 13, 45);
		Host.Frame();
		// Only these three of the 30 medals may be enabled for the codes set above.
		Assert.Equal(new[] { "finalAward2", "N1Award3", "N4Award5" }, Medals().Where(m => m.enabled).Select(m => m.gameObject.name));
		Assert.Equal(30, Medals().Count());

		System.Collections.Generic.IEnumerable<GUITexture> Medals() =>
			typeof(finalAwards).GetFields().Where(x => x.FieldType == typeof(GUITexture)).Select(x => (GUITexture)x.GetValue(awards));
	}

	[Fact]
	public void FinalScoreShowsHitsLessErrorsScoreCoinsAndLevelMedals()
	{
		(GW.aciertos, GW.errores, GW.medallaNivel, EnemyScript.score, coins.cubeScore) = (7, 2, 1, 465, 12);
		Make<FinalScore>("FinalScore");
		Host.Frame();
		// The drawn contents are read in draw order: hits less errors, score, coins, then level
		// medals.
		Assert.Equal(new object[] { " 7 - 2 ", " 465 ", " 12 ", " 1 " }, Host.Drawn.Select(d => d.content));
		Assert.Equal(new float[] { 170, 41, 88, 135 }, Host.Drawn.Select(d => d.rect.y));
	}

	[Fact]
	public void TablaMedallasStoresTrophiesInOrderAndClearsThem()
	{
		// The trophy table is static, so its pointer is reset before storing. The table has room
		// for 10 entries.
		tablaMedallas.apuntador = 0;
		tablaMedallas.guardaTrofeo(5);
		tablaMedallas.guardaTrofeo(7);
		Assert.Equal((5, 7, 10), ((int)tablaMedallas.arregloTrofeos[0], (int)tablaMedallas.arregloTrofeos[1], tablaMedallas.arregloTrofeos.length));
		Make<tablaMedallas>("Tabla").inicializaTrofeos();
		Assert.Equal(0, tablaMedallas.arregloTrofeos[1]);
	}
}
