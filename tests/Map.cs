using UnityEngine;
using Xunit;

// The 3D part, the mouse followers, the ambient animation, the music, the save counter and the text resource.
public class Map : Play
{
	/// <summary>
	/// A ground box with its top at y -1.5, 200 wide along both x and z. The scale set here
	/// replaces the one Box gives it.
	/// </summary>
	static void Floor()
	{
		Box<jimen>("yuka", 0, -2).transform.localScale = new Vector3(200, 1, 200);
	}

	[Fact]
	public void AxesTurnAndMoveThePlayerAndJumpLiftsIt()
	{
		Floor();
		var player = Piece<soujyuu01>("jibun");
		player.koukaon = Clip("jump");
		Input.axes["Horizontal"] = 1;
		// Fifteen frames reach the asserted 30 degrees, which matches a turn of 2 degrees a frame.
		Frames(15);
		Assert.Equal(30, player.transform.eulerAngles.y, 1);
		Input.axes["Horizontal"] = 0;
		Input.axes["Vertical"] = 1;
		// Facing 30 degrees, ten frames move the player 2 units along its heading: 2·sin 30 = 1 in
		// x and 2·cos 30 ≈ 1.732 in z.
		Frames(10);
		Assert.Equal(1, player.transform.position.x, 2);
		Assert.Equal(1.732f, player.transform.position.z, 2);
		Input.axes["Vertical"] = 0;
		// Jump is never removed, so it stays held for the climber and the ledge players below.
		Input.buttons.Add("Jump");
		Frames(5);
		Assert.Equal(new[] { "jump" }, Engine.sounds);
		Assert.True(player.transform.position.y > 0.5f);

		var climber = Piece<soujyuu02>("jibun2", 50);
		climber.koukaon = Clip("jump2");
		// Gravity reads -10 once the climber has run. Physics.gravity is static, so the change
		// lasts for the rest of this test.
		Frames(10);
		Assert.Equal(-10, Physics.gravity.y);
		Assert.Equal("jump2", Engine.sounds[1]);
		Assert.True(climber.transform.position.y > 2);

		// On the corner of a ledge that runs off along +x and -z, four rays find it and the player jumps.
		var ledge = Make("gake", 504.95f, -2, -4.95f);
		// The ledge spans x 499.95 to 509.95 and z -9.95 to 0.05. A player at x 500, z 0 therefore
		// stands 0.05 inside both edges, right on the corner.
		ledge.transform.localScale = new Vector3(10, 1, 10);
		ledge.AddComponent<Collider>();
		Piece<soujyuu01>("jibun3", 500).koukaon = Clip("jump3");
		var corner = Piece<soujyuu02>("jibun4", 500);
		Frames(1);
		Assert.Equal("jump3", Engine.sounds[Engine.sounds.Count - 1]);
		Assert.Equal(3, corner.asimoto2);
	}

	[Fact]
	public void EightDirectionsStepThePlayerWithinItsDepth()
	{
		Floor();
		var player = Piece<soujyuu01>("jibun");
		// With idouhou 1 and z_oku 1, ten frames of held up-right take x to 3 while z stops at 1.
		player.idouhou = 1;
		player.z_oku = 1;
		Input.axes["Horizontal"] = 1;
		Input.axes["Vertical"] = 1;
		Frames(10);
		Assert.Equal(3, player.transform.position.x, 3);
		Assert.Equal(1, player.transform.position.z, 3);
		Input.axes["Horizontal"] = -1;
		Input.axes["Vertical"] = 0;
		// Two frames of left alone take x back from 3 to 2.
		Frames(2);
		Assert.Equal(2, player.transform.position.x, 3);

		// Down-right from 270 and down-left from 0 turn the short way round.
		player.transform.eulerAngles = new Vector3(0, 270, 0);
		Input.axes["Horizontal"] = 1;
		Input.axes["Vertical"] = -1;
		Frames(1);
		// Each case turns 10 degrees in one frame. From 0 the angle wraps round to 350.
		Assert.Equal(260, player.transform.eulerAngles.y, 1);
		player.transform.eulerAngles = new Vector3(0, 0, 0);
		Input.axes["Horizontal"] = -1;
		Frames(1);
		Assert.Equal(350, player.transform.eulerAngles.y, 1);
	}

	[Fact]
	public void GunFiresAShotThatFacesAsJibunGrowsFliesAndEndsOnMono()
	{
		Make("jibun").transform.eulerAngles = new Vector3(0, 90, 0);
		// tama_p is the shot template, parked at y 50. The gun copies it to its own place at (1,
		// 1, 0).
		Piece<tamaidou>("tama_p", 0, 50);
		var gun = Piece<Gan>("gan", 1, 1);
		gun.koukaon = Clip("ban");
		Piece<mono>("kabe", 20, 1);
		Input.buttons.Add("Fire1");
		Frames(1);
		Input.buttons.Remove("Fire1");
		Assert.Equal(new[] { "ban" }, Engine.sounds);
		var shot = GameObject.Find("tama_p(Clone)");
		Assert.Equal(new Vector3(1, 1, 0), shot.transform.position);
		// At 0.6 a frame, the copy goes from x 1 to 7 in ten frames, turned to the player's 90
		// degrees.
		Frames(10);
		Assert.Equal(90, shot.transform.eulerAngles.y, 1);
		Assert.Equal(7, shot.transform.position.x, 2);
		Assert.Equal(0.6f, shot.transform.localScale.x, 3);
		Assert.Equal(1, Count("tama_p(Clone)"));
		// Within twenty more frames the copy has ended at the mono wall at x 20. The template is
		// still found afterwards.
		Frames(20);
		Assert.False(shot);
		Assert.NotNull(GameObject.Find("tama_p"));
		// A tap shorter than the gun's five frames still lets it fire again.
		Input.buttons.Add("Fire1");
		Frames(1);
		Assert.Equal(new[] { "ban", "ban" }, Engine.sounds);
	}

	[Fact]
	public void EnemiesChargeOnTheShieldChaseOnSightAndShrinkAway()
	{
		// The player stands at x 10, z -20. Each enemy shares its place with a marker; after one
		// frame its ugoki reads 3 beside tate, 2 beside sikai and 5 beside kakudai.
		Make("jibun", 10, 0, -20);
		var charger = Piece<teki_idou>("teki1");
		Piece<tate>("baria");
		var chaser = Piece<teki_idou>("teki2", 10);
		Piece<sikai>("me", 10);
		var shrinker = Piece<teki_idou>("teki3", 30);
		Piece<kakudai>("kakudai", 30);
		Frames(1);
		Assert.Equal(3, charger.ugoki);
		Assert.Equal(2, chaser.ugoki);
		Assert.Equal(5, shrinker.ugoki);
		float z = chaser.transform.position.z;
		// The chaser closes 1 unit of z in twenty frames, 0.05 a frame.
		Frames(20);
		Assert.Equal(z - 1, chaser.transform.position.z, 2);
		Assert.Equal(3, charger.ugoki);
		// The charger holds 3 through frame 21 and reads 2 at frame 22.
		Frames(1);
		Assert.Equal(2, charger.ugoki);
		// By frame 82 the shrinker is destroyed, while the baria marker remains.
		Frames(60);
		Assert.False(shrinker.gameObject);
		Assert.NotNull(GameObject.Find("baria"));
	}

	[Fact]
	public void CrowDropsDameAndAnswersAHit()
	{
		// These are templates at y 50 for the crow to copy: dame with itami, the smoke and the hit
		// effect.
		Make("dame", 0, 50).AddComponent<itami>();
		Make("kemuri", 5, 50);
		Make("butukaru", 10, 50);
		var crow = Piece<teki_sute>("karasu", 0, 10);
		crow.koukaon = Clip("don");
		// No drop appears in the first 120 frames. At frame 121 a dame copy appears at y 6, 4
		// below the crow.
		Frames(120);
		Assert.Null(GameObject.Find("dame(Clone)"));
		Frames(1);
		Assert.Equal(6, GameObject.Find("dame(Clone)").transform.position.y);
		Assert.Equal(10, GameObject.Find("dame(Clone)(Clone)").transform.position.y);
		// A tamabutu shot placed on the crow plays don and puts the smoke at the crow's place, (0,
		// 10, 0).
		Piece<tamabutu>("tama", 0, 10);
		Frames(1);
		Assert.Equal(new[] { "don" }, Engine.sounds);
		Assert.Equal(new Vector3(0, 10, 0), GameObject.Find("kemuri(Clone)").transform.position);
		Assert.NotNull(GameObject.Find("butukaru(Clone)"));

		var bullet = Make("tamateki").AddComponent<teki_tamaidou>();
		bullet.mokuteki = Make("mato", 0, 0, 50).transform;
		// Only the copy moves toward mato, at 1.2 a frame: z reaches 12 after ten frames, while
		// the template stays at 0. After 100 frames the copy is gone.
		var shot = (GameObject)Object.Instantiate(bullet.gameObject, new Vector3(0, 0, 0), Quaternion.identity);
		Frames(10);
		Assert.Equal(12, shot.transform.position.z, 2);
		Assert.Equal(0, bullet.transform.position.z);
		Frames(90);
		Assert.False(shot);
		Assert.True(bullet.gameObject);
	}

	[Fact]
	public void PlayerTakesDamagePicksUpOpensDoorsAndMovesOn()
	{
		var status = Piece<p_Status>("jibun");
		var player = status.gameObject;
		player.tag = "Player";
		var bag = player.AddComponent<motimono>();
		// Damage 15 takes hp from 100 to 85 in one frame, and the trigger removes itself.
		var hurt = Piece<DamageTrigger>("tama", 0);
		hurt.damage = 15;
		Frames(1);
		Assert.Equal(85, status.hp);
		Assert.False(hurt.gameObject);

		var key = Piece<PickupItems>("kagi", 10);
		// Reaching the key at x 10 puts 2 into the bag's kazu slot for kagi.
		key.itemType = InventoryItem.kagi;
		key.itemAmount = 2;
		key.koukaon = Clip("get");
		var spike = Piece<toge>("toge", 20);
		spike.koukaon = Clip("pasi");
		player.transform.position = new Vector3(10, 0, 0);
		Frames(1);
		Assert.Equal(2, bag.kazu[(int)InventoryItem.kagi]);
		player.transform.position = new Vector3(20, 0, 0);
		Frames(1);
		Assert.False(spike.gameObject);
		Assert.Equal(new[] { "get", "pasi" }, Engine.sounds);
		Assert.True(key.transform.position.y > 0.5f);
		// Standing on the risen key again leaves the count at 2. The key is gone ten frames after
		// the pick-up.
		player.transform.position = key.transform.position;
		Frames(1);
		Assert.Equal(2, bag.kazu[(int)InventoryItem.kagi]);
		Frames(8);
		Assert.False(key.gameObject);

		var knob = Piece<doanobu>("doanobu", 40);
		knob.butu = Make("hahen", 0, 50).transform;
		knob.butu2 = Make("hahen2", 0, 60).transform;
		// With the door at x 40.5 beside the knob, one frame later hahen has been copied to the
		// knob's x 40, hahen2 has been copied, and the knob is gone.
		Piece<doahiraku>("doa", 40.5f);
		Frames(1);
		Assert.Equal(40, GameObject.Find("hahen(Clone)").transform.position.x, 3);
		Assert.NotNull(GameObject.Find("hahen2(Clone)"));
		Assert.False(knob.gameObject);

		// Within two frames of the player reaching the exit at x 60, the level named map is
		// loaded.
		Piece<bamen_idou>("deguti", 60);
		player.transform.position = new Vector3(60, 0, 0);
		Frames(2);
		Assert.Equal("map", Application.loadedLevelName);
	}

	[Fact]
	public void FollowersTrackTheMouseAndLookAtTheirTargets()
	{
		Camera();
		var mouse = Piece<nezumi>("nezumi");
		var chaser = Make("oikake").AddComponent<oikake>();
		var tracker = Make("mausu").AddComponent<mausutuiseki>();
		tracker.px = 1;
		Piece<jimen>("jimen", 2, 3);
		// WorldToScreenPoint gives the screen point that lies over world (2, 3, 0). After three
		// frames nezumi sits there, the tracker is at x 3 (2 plus px 1) and the chaser is at y
		// 1.5.
		Input.mousePosition = UnityEngine.Camera.main.WorldToScreenPoint(new Vector3(2, 3, 0));
		Frames(3);
		Assert.Equal(2, mouse.transform.position.x, 3);
		Assert.Equal(3, mouse.transform.position.y, 3);
		Assert.Equal(3, tracker.transform.position.x, 3);
		Assert.Equal(1.5f, chaser.transform.position.y);
		// mausuno is static. It reads 2 with the mouse over the jimen box at (2, 3), and 3 after
		// the mouse moves to (-5, 3).
		Assert.Equal(2, nezumi.mausuno);
		Input.mousePosition = UnityEngine.Camera.main.WorldToScreenPoint(new Vector3(-5, 3, 0));
		Frames(2);
		Assert.Equal(3, nezumi.mausuno);

		var target = Make("mato", 10, 0, 0);
		var looker = Make("me").AddComponent<idou>();
		looker.mokuteki = target.transform;
		var flier = Make("tori", 0, 0, 10).AddComponent<yubisaki5>();
		flier.target = target.transform;
		var wheel = Make("yuka").AddComponent<kaitenyuka>();
		// Scroll 3 held for five frames turns the wheel floor 15 degrees, 3 a frame.
		Input.axes["Mouse ScrollWheel"] = 3;
		Frames(5);
		Assert.Equal(90, looker.transform.eulerAngles.y, 1);
		// The flier heads from (0, 0, 10) toward (10, 0, 0). Five units along that diagonal put x
		// at 5·cos 45 ≈ 3.536.
		Assert.Equal(5 / 1.4142f, flier.transform.position.x, 2);
		Assert.Equal(15, wheel.transform.eulerAngles.z, 1);
	}

	[Fact]
	public void AmbientScriptsAnimateOnTheirOwnFrameCounts()
	{
		var slide = Piece<anime4>("a");
		slide.mate_no02 = new Material();
		var smoke = Piece<mokumoku>("b");
		smoke.mate_no02 = new Material();
		var test = Piece<tesu>("c");
		test.mate_no01 = new Material();
		var wing = Make("d").AddComponent<habataki>();
		var flower = Make("e").AddComponent<hanawa>();
		var flower2 = Make("f").AddComponent<hanawa2>();
		var jaw = Make("g").AddComponent<agokannsetu>();
		var shake = Make("h").AddComponent<bureru>();
		var turn = Make("i").AddComponent<mawaru>();
		var ear = Make("j").AddComponent<mimi>();
		var wriggle = Make("k").AddComponent<mosomoso>();
		var rainbow = Piece<nijiiro>("l");
		var wave = Make("m").AddComponent<tunami>();
		var fix = Make("n", 0, 0, 5).AddComponent<tyousei>();
		var star = Make("o").AddComponent<hosi>();
		var door = Make("p").AddComponent<doahiraku>();
		var bloom = Make("q").AddComponent<yubisaki3>();
		// The values after 11 frames match steady steps: 1.8·11 = 19.8 for the flowers, 0.5·11 =
		// 5.5 for mawaru, 8·11 = 88 for the star and 0.002·11 = 0.022 for the wave.
		Frames(11);
		Assert.Equal(1.2f, bloom.transform.localScale.x, 3);
		Assert.Equal(0.066f, slide.transform.position.x, 3);
		Assert.Same(slide.mate_no02, slide.renderer.material);
		Assert.Same(smoke.mate_no02, smoke.renderer.material);
		Assert.Equal(11, wing.transform.eulerAngles.z, 1);
		Assert.Equal(0.997f, wing.transform.localScale.x, 3);
		Assert.Equal(19.8f, flower.transform.eulerAngles.z, 1);
		Assert.Equal(19.8f, flower2.transform.eulerAngles.z, 1);
		Assert.Equal(20, jaw.transform.eulerAngles.z, 1);
		Assert.Equal(11, shake.transform.eulerAngles.x, 1);
		Assert.Equal(5.5f, turn.transform.eulerAngles.z, 1);
		Assert.Equal(-0.044f, ear.transform.position.y, 3);
		Assert.Equal(0.11f, wriggle.transform.position.x, 3);
		Assert.Equal(new Color(0.5f, 0.5f, 0.5f, 0.5f), rainbow.renderer.material.color);
		Assert.Equal(0.022f, wave.transform.localPosition.x, 3);
		Assert.Equal(0, fix.transform.localPosition.z);
		Assert.Equal(88, star.transform.eulerAngles.z, 1);
		Assert.Equal(0, door.transform.position.z, 4);
		// By frame 20 tesu shows mate_no01; by frame 101 nijiiro has left grey; at frame 211 the
		// wave is at -0.4 and the bloom's y scale is 3.
		Frames(9);
		Assert.Same(test.mate_no01, test.renderer.material);
		Frames(81);
		Assert.NotEqual(new Color(0.5f, 0.5f, 0.5f, 0.5f), rainbow.renderer.material.color);
		Frames(100);
		Assert.Equal(-0.4f, wave.transform.localPosition.x, 2);
		Assert.Equal(3, bloom.transform.localScale.y);
	}

	[Fact]
	public void MusicPlaysTheSaveCounterCountsAndTheTextResourceLoads()
	{
		var music = Make("bgm").AddComponent<AudioSource>().gameObject.AddComponent<BGM>();
		music.bgm = Clip("kyoku");
		// hozon adds one to the saved gamedata value, so 4 becomes 5.
		PlayerPrefs.SetInt("gamedata", 4);
		Make("hozon").AddComponent<hozon>();
		var text = Make("txt").AddComponent<txttesu>();
		Frames(1);
		Assert.True(music.audio.isPlaying);
		Assert.Equal(new[] { "kyoku" }, Engine.sounds);
		Assert.Equal(5, PlayerPrefs.GetInt("gamedata"));
		Assert.Equal("キノコ君のきおくばこ\n", text.ppp);
	}
}
