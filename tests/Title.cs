/*
 * Tests the title level by building level 0 by hand, then pointing, clicking and running frames
 * while checking the loaded level, the sounds played, the camera02.idou scroll state, PlayerPrefs
 * and what GUI drew. Level installs a loader that counts its builds and puts camera02 and gamen on
 * the main camera. Tests that reach a stage or reload the title call Level again.
 */
using UnityEngine;
using Xunit;

// The title level, its menu, the stage select and the title's pieces.
public class Title : Play
{
	/// <summary>
	/// Counts builds of level 0. xUnit makes a new instance for each test, so each count starts at
	/// zero.
	/// </summary>
	int built;

	// Level 0 as the start builds it: the main camera with camera02 and gamen.
	gamen Level()
	{
		Application.levelNames = new[] { "op" };
		Application.loader = () =>
		{
			// The loader runs on every LoadLevel, but only level 0 is built. Loading a stage
			// leaves built unchanged, so built rises only when the title reloads.
			if (Application.loadedLevel != 0) return;
			built++;
			var cam = Camera();
			var menu = cam.AddComponent<camera02>();
			menu.koukaon = Clip("pon");
			menu.koukaon2 = Clip("kesu");
			var select = cam.AddComponent<gamen>();
			select.koukaon = Clip("piko");
			select.gazou = new Texture2D(68, 68) { name = "gazou" };
			select.gazou2 = new Texture2D(68, 68) { name = "gazou2" };
		};
		Application.LoadLevel(0);
		Frames(2);
		return UnityEngine.Camera.main.GetComponent<gamen>();
	}

	[Fact]
	public void MenuStartsTheStoryOrScrollsToTheStageSelect()
	{
		Level();
		Point(50, 50);
		Click();
		Assert.Equal(1, Application.loadedLevel);
		Assert.Equal(new[] { "pon" }, Engine.sounds);

		// Reloads the title because the click above left level 1.
		Level();
		Point(50, 150);
		Click();
		// Clicking the second item sets idou to 1 and holds it for 36 frames. Within two more
		// frames it turns to 2, and the camera has moved below y -7.5.
		Assert.Equal(1, camera02.idou);
		Frames(36);
		Assert.Equal(1, camera02.idou);
		Frames(2);
		Assert.Equal(2, camera02.idou);
		Assert.True(UnityEngine.Camera.main.transform.position.y < -7.5f);
	}

	[Fact]
	public void ScoreAttackAndTheExtraStagesOnlyAfterFifty()
	{
		// With 49 stages cleared, no ＥＸステージ is drawn and the third item loads level 53. With
		// hozon50 also set, mon counts 50, the entry appears and the fourth item sets idou to 5,
		// then 6.
		for (int i = 1; i <= 49; i++) PlayerPrefs.SetInt("hozon" + i, 1);
		Level();
		Assert.False(Drew("ＥＸステージ"));
		Point(50, 250);
		Click();
		Assert.Equal(53, Application.loadedLevel);

		PlayerPrefs.SetInt("hozon50", 1);
		Level();
		Assert.Equal(50, gamen.mon);
		Assert.True(Drew("ＥＸステージ"));
		Point(50, 350);
		Click();
		Assert.Equal(5, camera02.idou);
		Frames(40);
		Assert.Equal(6, camera02.idou);
	}

	[Fact]
	public void EraseDeletesTheHistoryOnlyAfterTheSecondClick()
	{
		PlayerPrefs.SetInt("hozon0", 1);
		PlayerPrefs.SetInt("hozon57", 1);
		PlayerPrefs.SetInt("haisuko", 7);
		PlayerPrefs.SetInt("gamedata", 3);
		Level();
		Assert.False(Drew("本当に消す？"));
		// The first click only asks. Clicking (300, 300) changes nothing and doesn't reload.
		// Clicking (150, 550) erases the hozon keys and haisuko but keeps gamedata, then rebuilds
		// the title.
		Point(50, 550);
		Click();
		Assert.True(Drew("本当に消す？"));
		Point(300, 300);
		Click();
		Assert.Equal(1, PlayerPrefs.GetInt("hozon57"));
		Assert.Equal(1, built);

		Point(150, 550);
		Click();
		Assert.Equal(new[] { "pon", "kesu" }, Engine.sounds);
		Assert.Equal(0, PlayerPrefs.GetInt("hozon0"));
		Assert.Equal(0, PlayerPrefs.GetInt("hozon57"));
		Assert.Equal(0, PlayerPrefs.GetInt("haisuko"));
		Assert.Equal(3, PlayerPrefs.GetInt("gamedata"));
		Assert.Equal(2, built);
	}

	[Fact]
	public void StageSelectShowsProgressAndLoadsTheStage()
	{
		// mon counts 3 here, so hozon53 isn't counted. Hovering stage 3 draws both textures at x
		// 211. Cleared stage 1 at x 71 gets gazou; uncleared stage 4 at x 281 doesn't. The click
		// loads level 4.
		foreach (var i in new[] { 1, 2, 3, 53 }) PlayerPrefs.SetInt("hozon" + i, 1);
		Level();
		Assert.Equal(3, gamen.mon);
		camera02.idou = 2;
		Point(230, 130);
		Frames(2);
		Assert.True(Drew("ステージ3　"));
		Assert.Equal(new[] { "piko" }, Engine.sounds);
		Assert.Contains(("texture", new Rect(211, 100, 68, 68), "gazou"), GUI.drawn);
		Assert.Contains(("texture", new Rect(211, 100, 68, 68), "gazou2"), GUI.drawn);
		Assert.Contains(("texture", new Rect(71, 100, 68, 68), "gazou"), GUI.drawn);
		Assert.DoesNotContain(("texture", new Rect(281, 100, 68, 68), "gazou"), GUI.drawn);
		Click();
		Assert.Equal(4, Application.loadedLevel);
	}

	[Fact]
	public void ExtraSelectLoadsTheExtraStagesAndBackReturnsToTheTitle()
	{
		PlayerPrefs.SetInt("hozon57", 1);
		Level();
		// idou 6 shows the extra select, where extra stage 5 loads level 58.
		camera02.idou = 6;
		Point(650, 250);
		Frames(2);
		Assert.True(Drew("エクストラステージ5　　"));
		Assert.Contains(("texture", new Rect(597, 195, 110, 110), "gazou"), GUI.drawn);
		Assert.Contains(("texture", new Rect(597, 195, 110, 110), "gazou2"), GUI.drawn);
		Click();
		Assert.Equal(58, Application.loadedLevel);

		Level();
		camera02.idou = 2;
		// Back at (30, 530) loads level 0 again, making the third build.
		Point(30, 530);
		Frames(1);
		Click();
		Assert.Equal(0, Application.loadedLevel);
		Assert.Equal(3, built);
	}

	[Fact]
	public void TitlePiecesLightUpAndGoWhenClicked()
	{
		Camera();
		Make("kage").AddComponent<kage>().op = 1;
		var piece = Piece<erabu>("kinoko", -2, 0);
		piece.koukaon = Clip("pon");
		var door = Piece<erabu>("tobira", 2, 0);
		door.bamen = -1;
		// Hovering dims the piece's red to 0.5. Clicking it plays its clip and removes it within
		// 10 frames. The door, with bamen -1, instead sets idou to 1 and stays.
		Over(piece.gameObject);
		Frames(2);
		Assert.Equal(0.5f, piece.renderer.material.color.r);
		Click();
		Assert.Equal(new[] { "pon" }, Engine.sounds);
		Frames(10);
		Assert.True(Gone(piece));

		Over(door.gameObject);
		Frames(1);
		Click();
		Frames(20);
		Assert.Equal(1, camera02.idou);
		Assert.False(Gone(door));
	}

	[Fact]
	public void AnimeBlinksAndPlaysItsSequenceOnTheClear()
	{
		var face = Piece<anime>("kao");
		face.pp = 0;
		// Each Material field gets a material named after the field, so the renderer's material
		// name shows which field is in use.
		foreach (var f in typeof(anime).GetFields())
			if (f.FieldType == typeof(Material)) f.SetValue(face, new Material { name = f.Name });
		Frames(1);
		Assert.Equal("mate_no01", face.renderer.material.name);
		Frames(61);
		Assert.Equal("mate_no02", face.renderer.material.name);
		anime.bamen = 1;
		Frames(21);
		Assert.Equal("mate_no05", face.renderer.material.name);
		Frames(11);
		Assert.Equal("mate_no06", face.renderer.material.name);
	}
}
