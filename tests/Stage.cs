using UnityEngine;
using Xunit;

// The story, a stage's HUD, the mushroom, the clear, the score attack and the ending.
public class Stage : Play
{
	// The mushroom as a stage holds it: its body, marked onoff, and its foot below it.
	static ugoki Mushroom(float x, float y)
	{
		var body = Make("kinoko", x, y);
		body.AddComponent<Collider>();
		body.AddComponent<AudioSource>();
		body.AddComponent<onoff>();
		var m = body.AddComponent<ugoki>();
		m.koukaon = Clip("yarareta");
		m.koukaon2 = Clip("kuria");
		m.koukaon3 = Clip("aruku");
		// The foot is a child half the body's size, 0.6 below it.
		var foot = Make("asimoto", x, y - 0.6f);
		foot.transform.localScale = new Vector3(0.5f, 0.5f, 1);
		foot.transform.parent = body.transform;
		foot.AddComponent<Collider>();
		foot.AddComponent<asimoto>();
		return m;
	}

	// A stage level: camera, HUD and the mushroom on the ground.
	static void Level(int level)
	{
		Application.levelNames = new[] { "op" };
		Application.loader = () =>
		{
			// Levels 0 and 1 load empty here.
			if (Application.loadedLevel < 2) return;
			Camera();
			Make("kage").AddComponent<AudioSource>().gameObject.AddComponent<kage>().koukaon = Clip("pon");
			Mushroom(0, 0);
			Box<jimen>("jimen", 0, -1, 100);
		};
		Application.LoadLevel(level);
		// One frame runs after the load, so the new objects have started before the test goes on.
		Frames(1);
	}

	[Fact]
	public void StoryShowsItsLinesFadesTheCurtainAndGoesOn()
	{
		Camera().AddComponent<arasuji>().koukaon = Clip("pon");
		var curtain = Piece<maku>("maku");
		Frames(110);
		Assert.Single(Engine.sounds);
		Assert.False(Drew("お年頃のキノコ君は、"));
		Frames(1);
		Assert.True(Drew("お年頃のキノコ君は、"));
		// The first line is drawn at frame 111, with kaimaku 1 and the curtain alpha at 0.28. By
		// frame 411 the last line is up and four sounds have played.
		Assert.Equal(1, arasuji.kaimaku);
		Assert.Equal(0.28f, curtain.renderer.material.color.a, 2);
		Frames(300);
		Assert.True(Drew("モゾモゾしたい・・・。"));
		Assert.Equal(4, Engine.sounds.Count);
		Frames(60);
		Assert.Equal(2, arasuji.kaimaku);
		Assert.Equal(0.22f, curtain.renderer.material.color.a, 2);
		// At frame 599 the lines are gone and the level is still 0. Frame 600 loads level 2.
		Frames(128);
		Assert.False(Drew("お年頃のキノコ君は、"));
		Assert.Equal(0, Application.loadedLevel);
		Frames(1);
		Assert.Equal(2, Application.loadedLevel);
	}

	[Fact]
	public void HudNamesTheStageStartsRetriesAndQuits()
	{
		Level(4);
		Frames(1);
		// The number in the label is the level less one here (4 gives 3); level 55 gives 2.
		Assert.True(Drew("ステージ 3"));
		var mushroom = GameObject.Find("kinoko");
		// The buttons sit at GUI x 50 (start), 150 (retry) and 250 (quit), all at y 20.
		Point(50, 20);
		Click();
		Frames(1);
		Assert.True(mushroom.transform.position.x > 0);

		Point(150, 20);
		Click();
		Assert.Equal(4, Application.loadedLevel);
		Assert.NotSame(mushroom, GameObject.Find("kinoko"));
		Point(250, 20);
		Click();
		Assert.Equal("op", Application.loadedLevelName);
		Assert.Equal(0, Application.loadedLevel);

		Level(55);
		Frames(1);
		Assert.True(Drew("エクストラステージ 2"));
	}

	[Fact]
	public void HudPicksTheObjectUnderTheMouseAndFollowsTheMushroom()
	{
		Camera();
		var hud = Make("kage", 0, 5).AddComponent<kage>();
		hud.sss = 1;
		var piece = Piece<jimen>("buhin", 3, 2);
		Mushroom(0, -12);
		Over(piece.gameObject);
		Frames(1);
		Assert.Same(piece.gameObject, kage.selectedGameObject);
		// With sss 1 the HUD follows the mushroom, sitting 8 below it: -12 - 8 = -20. A point away
		// from every object clears the selection.
		Assert.Equal(-20, hud.transform.position.y, 3);
		Point(900, 20);
		Frames(1);
		Assert.Null(kage.selectedGameObject);
	}

	[Fact]
	public void MushroomWaitsForStartThenWalksFastOnTheGroundAndSlowerOffIt()
	{
		Level(3);
		var mushroom = GameObject.Find("kinoko");
		Frames(30);
		Assert.Equal(0, mushroom.transform.position.x);
		Point(50, 20);
		Click();
		float x = mushroom.transform.position.x;
		Frames(10);
		// On the ground it walks 1.4 in ten frames, 0.14 a frame. Without the ground it slows to
		// 0.2 in five frames, then 0.01 a frame.
		Assert.Equal(1.4f, mushroom.transform.position.x - x, 3);
		Object.Destroy(GameObject.Find("jimen"));
		Frames(10);
		x = mushroom.transform.position.x;
		Frames(5);
		Assert.Equal(0.2f, mushroom.transform.position.x - x, 3);
		Frames(17);
		x = mushroom.transform.position.x;
		Frames(1);
		Assert.Equal(0.01f, mushroom.transform.position.x - x, 3);
	}

	[Fact]
	public void MushroomTurnsAtTheMarksAndEachTurnCostsTheScoreAttackTwo()
	{
		omakegame01.hp = 100;
		var mushroom = Mushroom(0, 0);
		Box<jimen>("jimen", 0, -1, 100);
		Box<hidarimuke>("mukikaeru1", 3, 0);
		Box<migimuke>("mukikaeru2", -3, 0);
		ugoki.botan = 1;
		Frames(20);
		Assert.Equal(1, ugoki.muki);
		// Each turn takes 2 from omakegame01.hp: 98 after the first, 96 after the second. The
		// mushroom stays between the marks at x 3 and -3.
		Assert.Equal(98, omakegame01.hp);
		Frames(40);
		Assert.Equal(0, ugoki.muki);
		Assert.Equal(96, omakegame01.hp);
		Assert.True(mushroom.transform.position.x > -2 && mushroom.transform.position.x < 2);
	}

	[Fact]
	public void BeltsCarryTheMushroomAndBlowBubbles()
	{
		omakegame01.hp = 100;
		Make("awa", 0, 20).AddComponent<awaawa>();
		var mushroom = Mushroom(0, 0);
		Box<jimen>("jimen", 0, -1, 100);
		Box<beruto>("beruto", 0, -0.95f, 100);
		ugoki.botan = 1;
		Frames(2);
		float x = mushroom.transform.position.x;
		Frames(10);
		// On the belt the mushroom moves 0.19 a frame. The first bubble appears within those
		// frames and the second eleven frames later.
		Assert.Equal(10 * 0.19f, mushroom.transform.position.x - x, 3);
		Assert.Equal(1, Count("awa(Clone)"));
		Frames(11);
		Assert.Equal(2, Count("awa(Clone)"));
	}

	[Fact]
	public void DameKillsTheMushroomWithASoundASplashAndItShrinksAway()
	{
		Make("buhin004", 0, 20).AddComponent<hosino>();
		var mushroom = Mushroom(0, 0);
		Box<jimen>("jimen", 0, -1, 100);
		Box<dame>("dame", 1, 0);
		omakegame01.hp = 100;
		ugoki.botan = 1;
		Frames(5);
		// Within five frames of reaching the dame box at x 1, muki is 99, hp is 0 and one splash
		// has been copied. The body is below 0.2 scale by frame 115 and gone by 135.
		Assert.Equal(99, ugoki.muki);
		Assert.Equal(0, omakegame01.hp);
		Assert.Equal("yarareta", Engine.sounds[Engine.sounds.Count - 1]);
		Assert.Equal(1, Count("buhin004(Clone)"));
		Frames(110);
		Assert.True(mushroom.transform.localScale.x < 0.2f);
		Frames(20);
		Assert.True(Gone(mushroom));

		// Without the dying sound it still walks to its own sound and still empties the hp.
		Engine.sounds.Clear();
		Mushroom(0, 0).koukaon = null;
		omakegame01.hp = 100;
		ugoki.botan = 1;
		Frames(5);
		Assert.Equal(99, ugoki.muki);
		Assert.Equal(0, omakegame01.hp);
		// With koukaon null, the only sound is the walk, aruku.
		Assert.Equal(new[] { "aruku" }, Engine.sounds);
	}

	[Fact]
	public void MushroomDiesWhenTheScoreAttackRunsOutOfHp()
	{
		Make("buhin004", 0, 20).AddComponent<hosino>();
		Mushroom(0, 0);
		Box<jimen>("jimen", 0, -1, 100);
		omakegame01.hp = 100;
		ugoki.botan = 1;
		Frames(5);
		Assert.Equal(0, ugoki.muki);
		omakegame01.hp = 0;
		// Walking with hp 0 sets muki to 99 within one frame.
		Frames(1);
		Assert.Equal(99, ugoki.muki);
		Assert.Equal("yarareta", Engine.sounds[Engine.sounds.Count - 1]);
	}

	[Fact]
	public void ReachingTheGoalClearsTheStageAndSavesIt()
	{
		Level(4);
		GameObject.Find("kinoko").GetComponent<ugoki>().koukaon = null;
		var face = Piece<anime>("kao", 0, 5);
		face.mate_no05 = new Material { name = "mate_no05" };
		Box<mokutekiti>("mokutekiti", 3, 0);
		Point(50, 20);
		Click();
		Frames(20);
		Assert.Equal("kuria", Engine.sounds[Engine.sounds.Count - 1]);
		Assert.Equal(1, anime.bamen);
		Assert.True(Drew("ス") && Drew("ク") && Drew("ア"));
		Frames(20);
		Assert.Same(face.mate_no05, face.renderer.material);
		// At frame 170 the level is still 4. By frame 230 hozon3 (level less one) is saved as 1
		// and level 5 has loaded.
		Frames(130);
		Assert.Equal(4, Application.loadedLevel);
		Frames(60);
		Assert.Equal(1, PlayerPrefs.GetInt("hozon3"));
		Assert.Equal(5, Application.loadedLevel);
	}

	[Fact]
	public void TheLastExtraStageReturnsToTheTitleAndTheOneBeforeGoesOn()
	{
		foreach (var level in new[] { 57, 58 })
		{
			Level(level);
			Box<mokutekiti>("mokutekiti", 0, 0);
			Frames(202);
			Assert.Equal(1, PlayerPrefs.GetInt("hozon" + (level - 1)));
			// Each level saves hozon for the level less one. Level 57 goes on to 58, and 58
			// returns to level 0.
			Assert.Equal(level == 57 ? 58 : 0, Application.loadedLevel);
		}
	}

	[Fact]
	public void ScoreAttackBubbleAddsToTheScoreOnlyWhileHpLasts()
	{
		Make("get", 0, 20).AddComponent<AudioSource>().gameObject.AddComponent<hosiget>().koukaon = Clip("kira");
		var bubble = Piece<buru>("buru");
		Box<sugata>("sugata", 0, 0);
		omakegame01.hp = 5;
		Frames(2);
		Assert.Equal(1, omakegame01.ten);
		// With hp 5 the bubble adds 1 to ten and 10 to hp, removes itself and copies the get
		// effect. With hp 0 it scores nothing and stays.
		Assert.Equal(15, omakegame01.hp);
		Assert.True(Gone(bubble));
		Assert.NotNull(GameObject.Find("get(Clone)"));
		Assert.Equal(new[] { "kira" }, Engine.sounds);

		omakegame01.hp = 0;
		var late = Piece<buru>("buru");
		Frames(2);
		Assert.Equal(1, omakegame01.ten);
		Assert.False(Gone(late));
	}

	[Fact]
	public void EndingShowsTheCreditsSpellsTheEndAndReturnsToTheTitle()
	{
		int loads = 0;
		// The loader only counts loads, so returning to the title builds nothing.
		Application.loader = () => loads++;
		Camera().AddComponent<endroor>().koukaon = Clip("pon");
		Frames(1);
		Assert.True(Drew("このゲームをつくったひと：draviza"));
		Frames(9);
		Assert.Single(Engine.sounds);
		Assert.False(Drew("T"));
		Frames(1);
		// The credit is drawn in the first frame, T at frame 11 and D by frame 101 after six
		// sounds. Level 0 loads at frame 600.
		Assert.True(Drew("T"));
		Frames(90);
		Assert.True(Drew("D"));
		Assert.Equal(6, Engine.sounds.Count);
		Frames(498);
		Assert.Equal(0, loads);
		Frames(1);
		Assert.Equal(1, loads);
		Assert.Equal(0, Application.loadedLevel);
	}
}
