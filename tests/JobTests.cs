/*
 * Checks the game's scripts end to end with xUnit: each fact builds a scene with Scenes or by
 * hand, drives it with Host.Frame, SendMessage clicks and direct calls, then asserts what the
 * scripts left in PlayerPrefs, labels, object states, GUI.drawn and the stubs' records. The stubs
 * keep their state in statics, so facts that run several rounds call Host.Reset between rounds.
 * Scripts find one another only after the first frame has run their Start. A script exception does
 * not fail a fact by itself, since Host.Call only logs it to standard error; facts that care
 * capture that stream and expect it empty.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class JobTests : Scene
{
	[Fact]
	public void ArmoryBuysEachGunForItsPrice()
	{
		PlayerPrefs.SetInt("Savecoins", 85000);
		MonoBehaviour[] guns = Scenes.Armory();
		Host.Frame();
		int coins = 85000;
		// The prices add up to 85000, so the saved coins step through 80000, 70000, 50000 and 0,
		// and the label ends at "0".
		int[] prices = { 5000, 10000, 20000, 50000 };
		for (int n = 1; n <= 4; n++)
		{
			guns[n - 1].gameObject.SendMessage("OnClick");
			Host.Frame();
			coins -= prices[n - 1];
			Assert.Equal(coins, PlayerPrefs.GetInt("Savecoins"));
			Assert.Equal(n, PlayerPrefs.GetInt("Purchased" + n));
			// Gun 1 saves under getweapon with no number; guns 2 to 4 use getweapon2 to
			// getweapon4, and each key holds its gun's number.
			Assert.Equal(n, PlayerPrefs.GetInt("getweapon" + (n == 1 ? "" : n.ToString())));
			Assert.False(guns[n - 1].gameObject.activeSelf);
			Assert.True(GameObject.Find("Purchased" + n).GetComponent<UISprite>().enabled);
		}
		Assert.Equal("0", GameObject.Find("Coincount").GetComponent<UILabel>().text);
		// CoinCounts.Update copies its count into LoadSaveCoins every frame, so the total left by
		// the purchases shows there too.
		Assert.Equal(0, PlayerPrefs.GetInt("LoadSaveCoins"));
		// panel3 is created active, so this expects it to be off at the end of purchases that were
		// all affordable.
		Assert.False(((PurchaseGun1)guns[0]).panel3.activeSelf);
	}

	[Fact]
	public void HuntScoresHitsOnTheSavedCoinsAndHandsOverBoughtGuns()
	{
		// These are coins carried over from the armory: with the hunt's 70 points, the saved total
		// is expected to reach 270.
		PlayerPrefs.SetInt("LoadSaveCoins", 200);
		// Only gun 3 counts as bought, so only the third pickup, PickupSniperSemi, should reach
		// the inventory.
		PlayerPrefs.SetInt("getweapon3", 3);
		animalKillnScore hunt = Scenes.Hunt();
		GameObject player = GameObject.Find("AdvancedPlayerMobile");
		// Pause is set before the first frame, and the hunt is expected to clear it.
		player.GetComponent<vp_FPPlayerEventHandler>().Pause.Set(true);
		Host.Frame();
		hunt.BodyHit();
		hunt.BodyHit();
		hunt.HeadHit();
		// Kills are set on the field directly; the label shows them, while two body hits and a
		// head hit make the 70 points and coins.
		hunt.deadCount = 2;
		Frames(2);
		Assert.Equal(new[] { "2", "70", "70" }, new[] { hunt.killCount.text, hunt.scoreCount.text, hunt.coins.text });
		Assert.Equal(270, PlayerPrefs.GetInt("Savecoins"));
		Assert.False(player.GetComponent<vp_FPPlayerEventHandler>().Pause.Get());
		Assert.Equal(new[] { "PickupSniperSemi" }, player.GetComponent<vp_PlayerInventory>().Items.Select(i => i.name));
	}

	[Fact]
	public void KillsReportTheirAchievements()
	{
		animalKillnScore hunt = Scenes.Hunt();
		// 9 stays under the first threshold, so exactly four achievements, for 10, 25, 50 and 100
		// kills, are expected, each at progress 100.
		foreach (int kills in new[] { 9, 10, 25, 50, 100 })
		{
			hunt.deadCount = kills;
			Host.Frame();
		}
		Assert.Equal(new[] { "ACHIEVEMENT_ID_KILL_10", "ACHIEVEMENT_ID_KILL_25", "ACHIEVEMENT_ID_KILL_50", "ACHIEVEMENT_ID_KILL_100" }, Social.progress.Keys);
		Assert.All(Social.progress.Values, p => Assert.Equal(100, p));
	}

	[Fact]
	public void GetWeaponGivesTheBoughtRifleAndOpensTheArmory()
	{
		PlayerPrefs.SetInt("getweapon", 1);
		Scenes.Hunt();
		// The button is added after the hunt scene, so its Start runs in the same first frame,
		// when getweapon is 1.
		GetWeapon button = Scenes.Add<GetWeapon>("GetWeapon");
		Host.Frame();
		Assert.Contains(button.currentGun1.Item, GameObject.Find("AdvancedPlayerMobile").GetComponent<vp_PlayerInventory>().Items);
		// The click asks for the Armory level, which Host.Frame loads at the end of the next frame
		// and records in lastLoad.
		button.gameObject.SendMessage("OnClick");
		Host.Frame();
		Assert.Equal("Armory", Application.lastLoad);
	}

	[Fact]
	public void TimeTrialEndsTheHuntAfterThreeMinutes()
	{
		// The mode button gets its own scene first: its click should show the inactive loading
		// screen, and NewScene then clears it before the hunt.
		GameObject loading = new GameObject("Loading");
		loading.SetActive(false);
		Scenes.Add<TimeModeEnter>("TimeMode").loadingScreen = loading;
		GameObject.Find("TimeMode").SendMessage("OnClick");
		Assert.True(loading.activeSelf);
		Host.NewScene();
		// A stored best of 7 kills beats this hunt's 2, so TimeHighKill must stay 7, while
		// TimeHighScore is expected to become 50.
		PlayerPrefs.SetInt("TimeHighKill", 7);
		animalKillnScore hunt = Scenes.Hunt();
		hunt.deadCount = 2;
		TimeTrial trial = GameObject.Find("TimeTrial").GetComponent<TimeTrial>();
		// The pain HUD flags start on so that the end of the trial can be seen switching them off.
		trial.BloodOnOff.paintex = trial.BloodOnOff.deathtex = trial.BloodOnOff.arrowtex = true;
		// One head hit goes to the panel, and a body and a head hit go to the trial itself, whose
		// own points are expected to total 15.
		hunt.HeadHit();
		trial.BodyHit();
		trial.HeadHit();
		// The clock is expected to read 2 : 59 after these two frames, to keep the game running
		// through 178 more, and to stop it on one further one-second frame.
		Frames(2, 1);
		Assert.Equal("2 : 59", trial.timeMinSec.text);
		Frames(178, 1);
		Assert.Equal(1, Time.timeScale);
		Host.Frame(1);
		Assert.Equal(0, Time.timeScale);
		Assert.True(trial.gameOverPanel.activeSelf);
		// At the end everything of play is expected off: panels, sound, crosshair, HUD flags,
		// radars, action camera and scope.
		Assert.False(trial.gamePlayPanel.activeSelf || trial.bgsound.activeSelf || trial.crosshair.enabled);
		Assert.False(trial.BloodOnOff.paintex || trial.BloodOnOff.deathtex || trial.BloodOnOff.arrowtex);
		Assert.False(trial.RadarNew.enabled || trial.radarSys.enabled || trial.cratesRadar.enabled || trial.ascam.enabled || trial.scope1.enabled);
		Assert.Equal(15, trial.points);
		Assert.Equal(50, PlayerPrefs.GetInt("TimeHighScore"));
		Assert.Equal(7, PlayerPrefs.GetInt("TimeHighKill"));
	}

	[Fact]
	public void ScoreSavesTheHuntUnderTheModesKeys()
	{
		foreach (int mode in new[] { 0, 1 })
		{
			// Each round starts from empty prefs and objects, because both are static.
			Host.Reset();
			// The mode is saved before the scene is built, since score1 reads it only in Start.
			PlayerPrefs.SetInt("mode", mode);
			animalKillnScore hunt = Scenes.Hunt();
			hunt.points = 60;
			hunt.deadCount = 2;
			Host.Frame();
			string saved = mode == 0 ? "FreeMode" : "TimeMode", other = mode == 0 ? "TimeMode" : "FreeMode";
			// Only the current mode's keys are filled; the other mode's points keep the default 0.
			Assert.Equal(new[] { 60, 2, 0 }, new[] { PlayerPrefs.GetInt(saved + "Points"), PlayerPrefs.GetInt(saved + "Kills"), PlayerPrefs.GetInt(other + "Points") });
		}
	}

	[Fact]
	public void DeathScreenFreezesTheHuntAndShowsItsScores()
	{
		// 40 stored points lose to this hunt's 70 and are replaced, while 5 stored kills beat its
		// 3 and stay; the time mode's 999 must not be the best shown.
		PlayerPrefs.SetInt("FreeHighScore", 40);
		PlayerPrefs.SetInt("FreeHighKill", 5);
		PlayerPrefs.SetInt("TimeHighScore", 999);
		animalKillnScore hunt = Scenes.Hunt();
		hunt.points = 70;
		hunt.deadCount = 3;
		GameObject.Find("DeadScreen").GetComponent<DeadPlayer>().enabled = true;
		// After nine frames the screen is expected to be still waiting, and by twelve to have
		// frozen the hunt.
		Frames(9);
		Assert.True(GameObject.Find("Score").GetComponent<score1>().enabled);
		Frames(3);
		Assert.False(GameObject.Find("Score").GetComponent<score1>().enabled || GameObject.Find("Radar").GetComponent<radarnew>().enabled);
		Assert.Equal(0, Time.timeScale);
		// Drawn texts in order: an empty first entry, the three buttons, this hunt's kills and
		// score, then the best, where Score :70 is the new best score and Kills :5 the kept best
		// kills.
		Assert.Equal(new[] { "", "Retry", "Rate", "Main Menu", "Your Score :", "Kills :3", "Score :70", "Best Score :", "Score :70", "Kills :5" }, Texts());
		Assert.Equal(70, PlayerPrefs.GetInt("FreeHighScore"));
		Assert.Equal(5, PlayerPrefs.GetInt("FreeHighKill"));
		// Rate is expected to open the URL kept on the Manager object; Retry should restore time
		// and reload loadedLevel, which stays 0 in the stub.
		Click("Rate");
		Assert.Equal(GameObject.Find("Manager").GetComponent<Manager>().StoreURL, Application.openedURL);
		Click("Retry");
		Assert.Equal(1, Time.timeScale);
		Assert.Equal(Application.loadedLevel, Application.lastLoad);
	}

	[Fact]
	public void RateOpensTheStorePage()
	{
		Manager manager = Scenes.Add<Manager>("rateGame");
		Scenes.Add<RateGame>("Rate");
		// A frame runs first so the button's Start is done before the click.
		Host.Frame();
		GameObject.Find("Rate").SendMessage("OnClick");
		Assert.Equal(manager.StoreURL, Application.openedURL);
	}

	[Fact]
	public void GameCenterSignsInAndReportsToThePlayService()
	{
		GameCenter gc = Scenes.Add<GameCenter>("GameCenter");
		// Start alone is expected to sign in, activate Play Games and keep the screen awake.
		Host.Frame();
		Assert.True(Social.localUser.authenticated && GooglePlayGames.PlayGamesPlatform.activated);
		Assert.Equal(SleepTimeout.NeverSleep, Screen.sleepTimeout);
		gc.GetScore(500);
		Assert.Equal(500, Social.scores[gc.LeaderBoardID]);
		gc.ShowLeaderBoard();
		Assert.Equal("leaderboard", Social.shownUI);
		gc.Achievements("ACHIEVEMENT_ID");
		Assert.Equal(100, Social.progress["ACHIEVEMENT_ID"]);
		// shownUI is cleared between checks so that each call is seen setting it on its own.
		Social.shownUI = null;
		gc.ShowAchievements();
		Assert.Equal("achievements", Social.shownUI);
		Social.shownUI = null;
		Scenes.Add<ShowAchivement>("ShowAchivement").gameObject.SendMessage("OnClick");
		Assert.Equal("achievements", Social.shownUI);
	}

	[Fact]
	public void RemoveAdsBuysThroughBillingAndOnlyAPaidPurchaseRemovesAds()
	{
		GameObject button = new GameObject("RemoveAds");
		button.AddComponent<Removeadsandroid>().skus = new[] { "removeads" };
		GameObject restore = Scenes.Add<Restore>("Restore").gameObject;
		// Start is expected to hand the key and the sku list to the billing stub.
		Host.Frame();
		Assert.Equal("YOUR_BILLING_PUBLIC_KEY", GoogleIAB.publicKey);
		Assert.Equal(new[] { "removeads" }, GoogleIAB.skus);
		string error = null;
		GoogleIABManager.purchaseFailedEvent += e => error = e;
		// The billing stub fails every purchase, so this click must leave removeAds at 0 and both
		// buttons shown.
		button.SendMessage("OnClick");
		Host.Frame();
		Assert.Equal(0, PlayerPrefs.GetInt("removeAds"));
		Assert.True(button.activeSelf && restore.activeSelf);
		// The failure message ends with the sku, here removeads, so its last word is used to raise
		// the success the stub never raises itself.
		GoogleIABManager.purchaseSucceeded(new GooglePurchase { productId = error.Split(' ').Last() });
		Host.Frame();
		Assert.Equal(1, PlayerPrefs.GetInt("removeAds"));
		Assert.False(button.activeSelf || restore.activeSelf);
		// buygun1 goes through the same failing purchase, so the last error ends with its sku,
		// gun1.
		Scenes.Add<buygun1>("BuyGun").inappIDS = "gun1";
		GameObject.Find("BuyGun").SendMessage("OnClick");
		Assert.EndsWith(" gun1", error);
	}

	[Fact]
	public void SoundButtonsSaveTheChoiceAndSwapThemselves()
	{
		SoundOn on = Scenes.Add<SoundOn>("SoundOn");
		Soundoff off = Scenes.Add<Soundoff>("Soundoff");
		on.soundOn = off.gameObject;
		off.soundoff = on.gameObject;
		Host.Frame();
		// The off button's click is expected to save 1 under soundonoff, show the on object and
		// hide itself; the on button then does the reverse with 0.
		off.gameObject.SendMessage("OnClick");
		Host.Frame();
		Assert.Equal(1, PlayerPrefs.GetInt("soundonoff"));
		Assert.True(on.gameObject.activeSelf && !off.gameObject.activeSelf);
		on.gameObject.SendMessage("OnClick");
		Host.Frame();
		Assert.Equal(0, PlayerPrefs.GetInt("soundonoff"));
		Assert.True(off.gameObject.activeSelf && !on.gameObject.activeSelf);
	}

	[Fact]
	public void MenuButtonsSwapPanelsAndRestartLoadsTheHunt()
	{
		GameObject a = new GameObject("A"), b = new GameObject("B");
		b.SetActive(false);
		backbutton back = Scenes.Add<backbutton>("Back");
		back.panelOff = a;
		back.panelOn = b;
		// backbutton hides panelOff and shows panelOn; backtomainmeu and coinstore then get a and
		// b in the roles that swap them back and forth.
		back.gameObject.SendMessage("OnClick");
		Assert.True(!a.activeSelf && b.activeSelf);
		backtomainmeu menu = Scenes.Add<backtomainmeu>("BackToMenu");
		menu.modeselectionPanel = b;
		menu.mainmenuPanel = a;
		menu.gameObject.SendMessage("OnClick");
		Assert.True(a.activeSelf && !b.activeSelf);
		coinstore store = Scenes.Add<coinstore>("CoinStore");
		store.panel3 = b;
		store.panel1 = a;
		store.gameObject.SendMessage("OnClick");
		Assert.True(!a.activeSelf && b.activeSelf);
		vp_FPPlayerEventHandler player = Scenes.Add<vp_FPPlayerEventHandler>("Player");
		Scenes.Add<RestartGame>("Restart");
		Host.Frame();
		// The time scale is set to 0 as in a paused game; Restart should allow gameplay input,
		// restore 1 and ask for level 1.
		Time.timeScale = 0;
		GameObject.Find("Restart").SendMessage("OnClick");
		Host.Frame();
		Assert.True(player.InputAllowGameplay.Get());
		Assert.Equal(1, Time.timeScale);
		Assert.Equal(1, Application.lastLoad);
	}

	[Fact]
	public void SniperScopeZoomsBetweenNineDegreesAndTheCamerasView()
	{
		Scenes.Hunt();
		SniperScope scope = GameObject.Find("Scope").GetComponent<SniperScope>();
		vp_FPCamera camera = GameObject.Find("FPCamera").GetComponent<vp_FPCamera>();
		vp_FPPlayerEventHandler player = GameObject.Find("AdvancedPlayerMobile").GetComponent<vp_FPPlayerEventHandler>();
		// With zoom on, the tap object should show, the scope texture should become the crosshair
		// and be drawn, the view should narrow to 9 and the weapon camera should move to z 0.5.
		player.Zoom.Active = true;
		Host.Frame();
		Assert.True(scope.tap.activeSelf);
		Assert.Same(scope.SniperCrosshair, player.Crosshair.Get());
		Assert.Contains(GUI.drawn, d => d.image == scope.SniperCrosshair);
		Assert.Equal(9, camera.RenderingFieldOfView);
		Assert.Equal(0.5f, scope.weaponCamera.transform.localPosition.z);
		// A scroll of -40 is expected to widen the Camera to 60; a scroll of 2 with cameraTemp set
		// gives 56 and hides the scope overlay.
		Input.axes["Mouse ScrollWheel"] = -40;
		Host.Frame();
		Assert.Equal(60, camera.GetComponent<Camera>().fieldOfView);
		Input.axes["Mouse ScrollWheel"] = 2;
		scope.AcScopes.cameraTemp = true;
		Host.Frame();
		Assert.Equal(56, camera.RenderingFieldOfView);
		Assert.DoesNotContain(GUI.drawn, d => d.image == scope.SniperCrosshair);
		player.Zoom.Active = false;
		Host.Frame();
		Assert.False(scope.tap.activeSelf);
		Assert.Equal(60, camera.RenderingFieldOfView);
		Assert.Equal(0, scope.weaponCamera.transform.localPosition.z);
	}

	[Fact]
	public void RadarPlacesBlipsByBearingWithinNinetyUnits()
	{
		Scenes.Hunt();
		new GameObject("Deer") { tag = "Enemy" }.transform.position = new Vector3(0, 0, 10);
		// The deer 91 away is past the radar's 90 unit range, so only the one 10 ahead draws a
		// blip, at (1088, 269) on the 1280 by 720 screen.
		new GameObject("FarDeer") { tag = "Enemy" }.transform.position = new Vector3(0, 0, 91);
		Host.Frame();
		Rect blip = GUI.drawn.Single(d => d.image?.name == "blip").rect;
		Assert.Equal(1088, blip.x, 1);
		Assert.Equal(269, blip.y, 1);
		// Turning the player 90 degrees is expected to move that blip to (1085, 272).
		GameObject.Find("AdvancedPlayerMobile").transform.eulerAngles = new Vector3(0, 90, 0);
		Host.Frame();
		blip = GUI.drawn.Single(d => d.image?.name == "blip").rect;
		Assert.Equal(1085, blip.x, 1);
		Assert.Equal(272, blip.y, 1);
	}

	[Fact]
	public void TouchOnTheJoystickTurnsThePlayerWithPitchHeld()
	{
		Transform player = new GameObject("Player").transform;
		GameObject pad = new GameObject("Pad");
		pad.AddComponent<GUITexture>().pixelInset = new Rect(0, 0, 200, 200);
		JoyStick stick = pad.AddComponent<JoyStick>();
		stick.Player = player;
		pad.SendMessage("ResetRotation");
		// x 300 lies outside the pad's 200 by 200 inset, so this move turns nothing.
		Input.touches = new[] { new Touch { position = new Vector2(300, 50), phase = TouchPhase.Moved, deltaPosition = new Vector2(10, 0) } };
		Host.Frame();
		Assert.Equal(0, player.eulerAngles.y);
		Input.touches = new[] { new Touch { position = new Vector2(50, 50), phase = TouchPhase.Began } };
		Host.Frame();
		// A touch that began on the pad and then moves by (4, -100) is expected to give pitch 80
		// and yaw 10.
		Input.touches = new[] { new Touch { position = new Vector2(50, 50), phase = TouchPhase.Moved, deltaPosition = new Vector2(4, -100) } };
		Host.Frame();
		Assert.Equal(80, player.eulerAngles.x, 1);
		Assert.Equal(10, player.eulerAngles.y, 1);
		// A touch held off the pad beside a new one on it must not stop the next move from adding
		// 10 more yaw.
		Input.touches = new[] { new Touch { position = new Vector2(300, 50) }, new Touch { position = new Vector2(50, 50), phase = TouchPhase.Began } };
		Host.Frame();
		Input.touches = new[] { new Touch { position = new Vector2(50, 50), phase = TouchPhase.Moved, deltaPosition = new Vector2(4, 0) } };
		Host.Frame();
		Assert.Equal(20, player.eulerAngles.y, 1);
		pad.SendMessage("ReduceRotation");
		Assert.Equal(7.5f, stick.Rotatespeed);
	}

	[Fact]
	public void HitNoticesShowTheirLabelForASecond()
	{
		GameObject head = new GameObject("HeadShotLabel") { tag = "HeadShots" };
		GameObject body = new GameObject("BodyShotLabel") { tag = "BodyShots" };
		foreach (GameObject notice in new[] { head, body })
		{
			notice.AddComponent<UILabel>().enabled = false;
			notice.AddComponent<TweenPosition>().enabled = false;
		}
		HeadShotsInfo heads = Scenes.Add<HeadShotsInfo>("HeadShotsInfo");
		ShowBodyKill bodies = Scenes.Add<ShowBodyKill>("ShowBodyKill");
		Host.Frame();
		// Both notices start disabled; they are expected to show with their tweens within five
		// frames and to be hidden again six frames later.
		heads.Showlabel();
		bodies.ShowLabel();
		Frames(5);
		Assert.True(head.GetComponent<UILabel>().enabled && head.GetComponent<TweenPosition>().enabled);
		Assert.True(body.GetComponent<UILabel>().enabled && body.GetComponent<TweenPosition>().enabled);
		Frames(6);
		Assert.False(head.GetComponent<UILabel>().enabled || body.GetComponent<UILabel>().enabled);
	}

	[Fact]
	public void ZombieWalksItsNamedWaypoints()
	{
		Vector3[] points = { new Vector3(0, 0, 3), new Vector3(0, 0, 6), new Vector3(4, 0, 9) };
		for (int i = 0; i < 3; i++)
			new GameObject("Waypoint" + (i + 1)).transform.position = points[i];
		// The zombie needs a Rigidbody on its object and an Animation on its avatar, and finds its
		// waypoints by the listed names.
		ZombieAI zombie = Scenes.Add<Rigidbody>("Zombie").gameObject.AddComponent<ZombieAI>();
		zombie.wayPointName = new[] { "Waypoint1", "Waypoint2", "Waypoint3" };
		zombie.Avatar = Scenes.Add<Animation>("Avatar").gameObject;
		StringWriter log = new StringWriter();
		// Standard error is captured because the stub's Debug.LogError writes script exceptions
		// there, so an empty log means nothing threw.
		Console.SetError(log);
		// After 75 frames the zombie is expected to head for waypoint index 2, near (1.6, 6.8),
		// walking; 100 frames later it should be at index 3, within 0.5 to 1 of the last point.
		Frames(75);
		Assert.Equal(2, zombie.CurrwayPoint);
		Assert.Equal(1.6, zombie.transform.position.x, 1);
		Assert.Equal(6.8, zombie.transform.position.z, 1);
		Assert.True(zombie.Avatar.animation.IsPlaying("walk"));
		Frames(100);
		Assert.Equal(3, zombie.CurrwayPoint);
		Assert.InRange(Vector3.Distance(zombie.transform.position, points[2]), 0.5, 1);
		Assert.Equal("", log.ToString());
	}

	[Fact]
	public void SteeringTurnsToItsTargetUnlessAnObstacleIsAhead()
	{
		foreach (bool obstacle in new[] { false, true })
		{
			Host.Reset();
			Test mover = Scenes.Add<Test>("Mover");
			mover.target = new GameObject("Target");
			mover.target.transform.position = new Vector3(50, 0, 0);
			// A rock of radius 15 sits 20 ahead, so a ray forward from the origin meets it 5 away;
			// the target lies along +x.
			Collider rock = Scenes.Add<Collider>("Rock");
			rock.gameObject.tag = obstacle ? "Obstacles" : "Untagged";
			rock.radius = 15;
			rock.transform.position = new Vector3(0, 0, 20);
			Frames(30);
			// Untagged, the rock is ignored and the mover turns to near 90 degrees toward the
			// target; tagged Obstacles, it is expected to stay between 10 and 20.
			if (obstacle)
				Assert.InRange(mover.transform.eulerAngles.y, 10, 20);
			else
				Assert.InRange(mover.transform.eulerAngles.y, 80, 90);
		}
	}

	[Fact]
	public void SwordHurtsThePlayerOnceInRangeAndInFront()
	{
		playerHealth health = Scenes.Add<playerHealth>("Player");
		Scenes.Add<SwordScript>("Sword");
		// The sword stays at the origin: at z -5 the player is behind it and at 20 out of reach,
		// so health stays 100, and at z 5 it is expected to lose 2 just once.
		foreach (float z in new[] { -5f, 20f })
		{
			health.transform.position = new Vector3(0, 0, z);
			Frames(2);
		}
		Assert.Equal(100, health.health);
		health.transform.position = new Vector3(0, 0, 5);
		Frames(3);
		Assert.Equal(98, health.health);
	}

	[Fact]
	public void TryInventoryCallsThePlayersEventsWithoutFailing()
	{
		GameObject player = Scenes.Add<vp_FPPlayerEventHandler>("Player").gameObject;
		TryInventoryt weapon = Scenes.Add<TryInventoryt>("Weapon");
		// The weapon is parented to the player so that its Player resolves to the handler on the
		// parent object.
		weapon.transform.parent = player.transform;
		StringWriter log = new StringWriter();
		Console.SetError(log);
		Host.Frame();
		Assert.Same(player.GetComponent<vp_PlayerEventHandler>(), weapon.Player);
		// An empty log shows that no call into the handler's default attempts, messages or values
		// threw.
		Assert.Equal("", log.ToString());
	}
}
