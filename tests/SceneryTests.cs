/*
 * Covers random clone placement, rotation by speed or by input axes, looping walk clips and
 * character cycling on P. It also covers a texture set on a material, a trigger that removes
 * objects, and a scrolling GUI window. Placed clones are found through Physics.OverlapSphere, so
 * each prefab gets a Collider.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class SceneryTests : Scene
{
	[Fact]
	public void RandomTreesAndBarrelsPlace25ClonesAtWholeXAndZWithinTheirRanges()
	{
		var tree = Host.Prefab("Tree");
		Host.Add<Collider>(tree);
		Make<randomTrees>("Trees", t => t.prefab = tree);
		Host.Frame();
		var barrel = Host.Prefab("Barrel");
		Host.Add<Collider>(barrel);
		Make<randomBarrel>("Barrels", b => b.prefab1 = barrel);
		Host.Frame();

		// A radius of 100 around the origin covers both placement squares, which run from 5 up to
		// 15 or 25.
		var placed = Physics.OverlapSphere(Vector3.zero, 100).Select(c => c.transform).ToList();
		foreach (var (name, max) in new[] { ("Tree(Clone)", 15), ("Barrel(Clone)", 25) })
		{
			var clones = placed.Where(t => t.gameObject.name == name).Select(t => t.position).ToList();
			Assert.Equal(25, clones.Count);
			Assert.All(clones, p => Assert.True(p.y == 0.5f && p.x == (int)p.x && p.z == (int)p.z && p.x >= 5 && p.x < max && p.z >= 5 && p.z < max, p.ToString()));
		}
	}

	[Fact]
	public void RotateTurnsByItsSpeedsOrByTheAxesWhenManual()
	{
		var auto = Make<Rotate>("Auto", r => (r.xSpeed, r.ySpeed, r.zSpeed) = (90, 0, 0));
		var manual = Make<Rotate>("Manual", r => (r.xSpeed, r.ySpeed, r.manual) = (90, 90, true));
		Host.Axis("Horizontal", 1);
		// After one second at speed 90, both objects must face +x. Auto gets there by its own
		// speed, manual by the Horizontal axis at 1.
		Host.Run(1f);
		foreach (var r in new[] { auto, manual })
			Assert.True(Vector3.Distance(Vector3.right, r.transform.rotation * Vector3.forward) < 1e-3f);
		Host.Axis("Horizontal", 0);
		Host.Axis("Vertical", -1);
		Host.Run(1f);
		// A Vertical axis of -1 for another second must tip manual so that its up points backward.
		Assert.True(Vector3.Distance(-Vector3.forward, manual.transform.rotation * Vector3.up) < 1e-3f);
	}

	[Fact]
	public void AnimationsPlaysTheWalkClipLooped()
	{
		var corre = Make<Animation>("Chico");
		Host.Add<Animations>(corre.gameObject, a => a.characters = 1);
		var camina = Make<Animation>("Kramp");
		Host.Add<Animations>(camina.gameObject, a => a.characters = 2);
		Host.Frame();
		// characters 1 plays corre and 2 plays Kramp_Camina; the second must not also play corre.
		Assert.True(Played(corre, "corre") && Played(camina, "Kramp_Camina") && !Played(camina, "corre"));
		Assert.Equal(WrapMode.Loop, corre.wrapMode);
	}

	[Fact]
	public void PShowsTheNextCharacterAndHidesTheOthers()
	{
		var characters = Enumerable.Range(1, 4).Select(i => Make<Renderer>("C" + i)).ToArray();
		Make<CharChange>("CharChange");
		// Each P press must show the next of the four renderers, wrapping from the fourth back to
		// the first, with one shown at a time.
		foreach (var shown in new[] { 1, 2, 3, 0 })
		{
			Host.Press(KeyCode.P);
			Host.Frame();
			Assert.Equal(shown, System.Array.FindIndex(characters, c => c.enabled));
			Assert.Single(characters, c => c.enabled);
		}
	}

	[Fact]
	public void ImgRespPutsItsTextureOnTheMaterial()
	{
		var texture = new Texture2D(1, 1);
		var renderer = Make<Renderer>("Respuesta");
		Host.Add<ImgResp>(renderer.gameObject, i => i.Resp = texture);
		Host.Frame();
		Assert.Same(texture, renderer.material.mainTexture);
	}

	[Fact]
	public void APlayerPassingPastDestroyRemovesItsFourObjectsAndItself()
	{
		var objects = Enumerable.Range(1, 4).Select(i => Make<Transform>("Obj" + i)).ToArray();
		var past = Make<PastDestroy>("Past", p => (p.ObjDestroy1, p.ObjDestroy2, p.ObjDestroy3, p.ObjDestroy4) = (objects[0], objects[1], objects[2], objects[3]));
		past.Self = past.transform;
		// An Enemy-tagged collider must leave everything in place; a Player removes the four
		// objects and Past itself.
		past.gameObject.SendMessage("OnTriggerEnter", Tagged("Enemy"));
		Host.Frame();
		Assert.True(past.gameObject && objects.All(o => o.gameObject));
		past.gameObject.SendMessage("OnTriggerEnter", Tagged("Player"));
		Host.Frame();
		Assert.False(past.gameObject || objects.Any(o => o.gameObject));
	}

	[Fact]
	public void GUIScrollQuestionsDrawsItsWindowWithItsTextInTheScrollView()
	{
		Make<GUIScrollQuestions>("Preguntas", g => g.str = "¿Qué le dijo un pez a otro pez?");
		Host.Frame();
		// The window title, a zero scroll position and str must be drawn in that order, as window,
		// scroll view and label.
		Assert.Equal(new object[] { "Para ocultar el recuadro pulsa la barra espaciadora", Vector2.zero, "¿Qué le dijo un pez a otro pez?" }, Host.Drawn.Select(d => d.content));
		Assert.Equal(new[] { "Window", "ScrollView", "Label" }, Host.Drawn.Select(d => d.kind));
		Assert.True(GUI.skin.textArea.wordWrap);
	}
}
