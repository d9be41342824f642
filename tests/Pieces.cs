using System;
using UnityEngine;
using Xunit;

// The pieces that the player clicks, and the stage's spawners and effects.
public class Pieces : Play
{
	static void Hud()
	{
		Camera();
		Make("kage").AddComponent<kage>().op = 1;
	}

	[Fact]
	public void PieceUnderTheMouseLightsUpAndAClickDropsAndShrinksIt()
	{
		Hud();
		var piece = Piece<yubisaki>("buhin001", 0, 0);
		piece.koukaon = Clip("pon");
		var other = Piece<yubisaki>("buhin001", 3, 0);
		Over(piece.gameObject);
		Frames(2);
		// After two frames the piece under the mouse shows (1, 0.8, 0.8, 0.8), and the one not
		// under it shows (0.8, 0.7, 0.8, 0.6).
		Assert.Equal(new Color(1f, 0.8f, 0.8f, 0.8f), piece.renderer.material.color);
		Assert.Equal(new Color(0.8f, 0.7f, 0.8f, 0.6f), other.renderer.material.color);
		Click();
		Assert.False(piece.rigidbody.isKinematic);
		Assert.True(other.rigidbody.isKinematic);
		Assert.Equal(new[] { "pon" }, Engine.sounds);
		Assert.True(piece.transform.localScale.x < 1);
		// Click spends two frames, so the clicked piece is gone eleven frames after the press.
		Frames(9);
		Assert.True(Gone(piece));
		Assert.False(Gone(other));
	}

	[Theory]
	[InlineData(typeof(yubisaki2), 8)]
	[InlineData(typeof(yubisaki9), 8)]
	[InlineData(typeof(yubisakib), 0)]
	[InlineData(typeof(hotaru), 8)]
	public void ClickedPieceShrinksAway(Type script, int frames)
	{
		Hud();
		var piece = Piece<Collider>("buhin", 0, 0).gameObject;
		piece.AddComponent(script);
		Over(piece);
		Frames(2);
		Assert.Equal(1, piece.transform.localScale.x);
		Click();
		int count = 0;
		// count is the number of frames after Click until the piece is destroyed. For yubisakib it
		// is 0, since the piece is already gone when Click returns.
		for (; piece && count < 100; count++) Frames(1);
		Assert.Equal(frames, count);
	}

	[Fact]
	public void ClickedPiecesSpawnWhatTheirScriptsSay()
	{
		Hud();
		Make("bom", 0, 50);
		Make("buhin005", 5, 50);
		Make("buhin002", 10, 50);
		var bomb = Piece<yubisaki7>("a", -3, 0);
		var box = Piece<yubisaki8>("b", 0, 0);
		var flower = Piece<anime3>("c", 3, 0);
		flower.bgm = Clip("hana");
		foreach (var piece in new Component[] { bomb, box, flower })
		{
			Over(piece.gameObject);
			Frames(1);
			Click();
		}
		// After the three clicks, the bom copy sits where the bomb piece was, at (-3, 0, 0).
		Assert.Equal(new Vector3(-3, 0, 0), GameObject.Find("bom(Clone)").transform.position);
		Assert.False(bomb.rigidbody.isKinematic);
		Assert.NotNull(GameObject.Find("buhin005(Clone)"));
		Assert.True(box.transform.localScale.x < 1);
		Assert.NotNull(GameObject.Find("buhin002(Clone)"));
		Assert.Equal(1.5f, flower.transform.localScale.x);
		Assert.Equal(new[] { "hana" }, Engine.sounds);
	}

	[Fact]
	public void DraggedPiecesFollowTheMouseUntilReleased()
	{
		Hud();
		var slide = Piece<yubisaki4>("a", 0, 0);
		var hold = Piece<yubisaki6>("b", 3, 0);
		foreach (var piece in new Component[] { slide, hold })
		{
			Over(piece.gameObject);
			Frames(1);
			Input.mouse[0] = true;
			Frames(2);
			// The mouse is moved while still held, and the piece follows to world (-2, 2). Once
			// released, moving the mouse to (4, -4) leaves it in place.
			Input.mousePosition = UnityEngine.Camera.main.WorldToScreenPoint(new Vector3(-2, 2, 0));
			Frames(2);
			Assert.Equal(-2, piece.transform.position.x, 3);
			Assert.Equal(2, piece.transform.position.y, 3);
			Input.mouse[0] = false;
			Frames(1);
			Input.mousePosition = UnityEngine.Camera.main.WorldToScreenPoint(new Vector3(4, -4, 0));
			Frames(2);
			Assert.Equal(-2, piece.transform.position.x, 3);
			piece.transform.position = new Vector3(10, 10, 0);
		}

		// Moved since its last sampled place, the piece is still taken where it is.
		slide.transform.position = new Vector3(5, 0, 0);
		Over(slide.gameObject);
		Frames(1);
		Input.mouse[0] = true;
		Frames(4);
		Assert.Equal(new Vector3(5, 0, 0), slide.transform.position);
	}

	[Fact]
	public void BeltsCarryPiecesAndBlowBubblesAndTheZoneSoundsThem()
	{
		Make("awa", 0, 50).AddComponent<awaawa>();
		Box<beruto>("beruto", 0, -0.8f, 40);
		Box<beruto2>("beruto2", 0, 9.2f, 40);
		// The zone is 12 high at y 5, so it covers y -1 to 11 and both belts.
		Box<zoon01>("zoon01", 0, 5, 1, 12);
		var piece = Piece<yubisaki>("a", 0, 0);
		piece.koukaon2 = Clip("a");
		var lump = Piece<katamari>("b", 0, 10);
		lump.koukaon = Clip("b");
		Frames(15);
		// In 15 frames the lower belt carries the piece to x 0.7 and the upper one carries the
		// lump to x -0.7; two bubbles are blown and the zone sounds a then b.
		Assert.Equal(0.7f, piece.transform.position.x, 3);
		Assert.Equal(-0.7f, lump.transform.position.x, 3);
		Assert.Equal(2, Count("awa(Clone)"));
		Assert.Equal(new[] { "a", "b" }, Engine.sounds);
	}

	[Fact]
	public void FireflyGlowsWhenTouchedButNotByABubble()
	{
		var firefly = Piece<hotaru>("hotaru");
		Box<awaawa>("awa", 0, 0);
		Frames(1);
		// A bubble touching the firefly leaves p at 0, while a plain collider at the same spot
		// sets it to 3.
		Assert.Equal(0, firefly.p);
		Make("ki").AddComponent<Collider>();
		Frames(1);
		Assert.Equal(3, firefly.p);
	}

	[Fact]
	public void AnimeTwoOpensItsChildRunsItsFramesAndCloses()
	{
		Hud();
		UnityEngine.Camera.main.transform.position = new Vector3(0, 0, -30);
		var door = Piece<anime2>("tobira");
		door.koukaon = Clip("kati");
		door.koukaon2 = Clip("pon");
		door.mate_no09 = new Material();
		Make("coa").transform.parent = door.transform;
		Frames(1);
		// After the first frame the child coa can no longer be found.
		Assert.Null(GameObject.Find("coa"));
		Over(door.gameObject);
		Frames(1);
		Input.mouse[0] = true;
		Frames(1);
		Input.mouse[0] = false;
		Frames(5);
		Assert.NotNull(GameObject.Find("coa"));
		Assert.Equal(new[] { "pon" }, Engine.sounds);
		// Five frames after the press the child is back and pon sounds. Fifteen frames later the
		// scale is 3 and mate_no09 is shown.
		Frames(15);
		Assert.Equal(3, door.transform.localScale.x);
		Assert.Same(door.mate_no09, door.renderer.material);
		// The mouse is moved off the door to GUI point (0, 0). Within 240 frames the child is
		// hidden again, osu is 0, and the eighth sound is pon.
		Point(0, 0);
		Frames(240);
		Assert.Null(GameObject.Find("coa"));
		Assert.Equal(0, door.osu);
		Assert.Equal(8, Engine.sounds.Count);
		Assert.Equal("pon", Engine.sounds[7]);
	}

	[Fact]
	public void WallsTurnTheSpawnersIntoTheirMarks()
	{
		Make("mukikaeru1", 0, 50).AddComponent<hidarimuke>();
		Make("mukikaeru2", 5, 50).AddComponent<migimuke>();
		Make("mukikaeru3", 10, 50).AddComponent<gyakumuke>();
		var left = Piece<hidarikara>("hidarikara", 0, 0);
		left.koukaon = Clip("pon");
		Piece<migikara>("migikara", 0.5f, 0);
		Box<kabe>("kabe", 5.5f, 20);
		Frames(1);
		// The two spawners overlap, and within one frame two reverse marks appear, one found at
		// the origin.
		Assert.Equal(new Vector3(0, 0, 0), GameObject.Find("mukikaeru3(Clone)").transform.position);
		Assert.Equal(2, Count("mukikaeru3(Clone)"));

		// Moved against the wall at x 5.5, the left spawner at x 5 leaves a mukikaeru2 copy and
		// the right one at x 6 leaves a mukikaeru1 copy. Only the left one has a clip, so both
		// pons are its own.
		left.transform.position = new Vector3(5, 20, 0);
		GameObject.Find("migikara").transform.position = new Vector3(6, 20, 0);
		Frames(1);
		Assert.Equal(new Vector3(5, 20, 0), GameObject.Find("mukikaeru2(Clone)").transform.position);
		Assert.Equal(new Vector3(6, 20, 0), GameObject.Find("mukikaeru1(Clone)").transform.position);
		Frames(20);
		Assert.Null(GameObject.Find("mukikaeru2(Clone)"));
		Assert.NotNull(GameObject.Find("mukikaeru2"));
		Assert.Equal(new[] { "pon", "pon" }, Engine.sounds);
	}

	[Theory]
	[InlineData(typeof(hidarimuke), "mukikaeru1", 20)]
	[InlineData(typeof(migimuke), "mukikaeru2", 20)]
	[InlineData(typeof(gyakumuke), "mukikaeru3", 20)]
	[InlineData(typeof(awaawa), "awa", 51)]
	[InlineData(typeof(hosiget), "get", 21)]
	[InlineData(typeof(hosino), "buhin004", 9)]
	[InlineData(typeof(itami), "dame", 3)]
	[InlineData(typeof(kesigomu), "inku", 201)]
	[InlineData(typeof(tate), "baria", 5)]
	public void CopiesEndAfterTheirTimeAndTheNamedOriginalStays(Type script, string name, int frames)
	{
		var original = Make(name, 0, 50);
		original.AddComponent<AudioSource>();
		original.AddComponent(script);
		var copy = (GameObject)UnityEngine.Object.Instantiate(original, new Vector3(0, 0, 0), Quaternion.identity);
		// A copy lives exactly frames - 1 frames and is gone at frame frames. The original, named
		// as the scripts expect, is still there after that much time again.
		Frames(frames - 1);
		Assert.True(copy);
		Frames(1);
		Assert.False(copy);
		Frames(frames);
		Assert.True(original);
	}

	[Fact]
	public void DropsBurstWhenTouchedAndSpawnersDropTheirCopies()
	{
		Make("buhin004", 0, 50).AddComponent<hosino>();
		var drop = Piece<mizutama>("buhin003", 0, 60);
		drop.koukaon = Clip("pota");
		var copy = (GameObject)UnityEngine.Object.Instantiate(drop.gameObject, new Vector3(-10, 0, 0), Quaternion.identity);
		Box<jimen>("jimen", -10, -0.5f);
		Frames(11);
		Assert.Equal(new[] { "pota" }, Engine.sounds);
		Assert.True(copy);
		// The copy on the ground survives 11 frames. At scale 1.2 it bursts within one frame,
		// leaving one buhin004 copy at its x of -10.
		copy.transform.localScale = new Vector3(1.2f, 1.2f, 1.2f);
		Frames(1);
		Assert.False(copy);
		Assert.Equal(1, Count("buhin004(Clone)"));
		Assert.Equal(-10, GameObject.Find("buhin004(Clone)").transform.position.x);
		Assert.True(drop);

		Make("namida", 3, 0).AddComponent<namida>();
		var eggs = Make("deru", -3, 0).AddComponent<deru>();
		Make("tamago", 0, 70);
		// After 51 frames namida has a buhin003 copy at its place (3, 0, 0) and there are 5 eggs.
		// After 111 frames there are 10 eggs and kazu has reached 0.
		Frames(51);
		Assert.Equal(new Vector3(3, 0, 0), GameObject.Find("buhin003(Clone)").transform.position);
		Assert.Equal(5, Count("tamago(Clone)"));
		Frames(60);
		Assert.Equal(10, Count("tamago(Clone)"));
		Assert.Equal(0, eggs.kazu);
	}
}
