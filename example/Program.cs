// Plays the engine's part (builds the scenes, runs frames, delivers clicks) and prints what the game's scripts show and save.
using System;
using System.Linq;
using UnityEngine;

// Clears every static the stubs keep, such as prefs, input, GUI records and Social results, so the
// run starts from nothing.
Host.Reset();
// With 12000 coins, gun 1 at the 5000 the armory test expects leaves 7000, below gun 3's 20000, so
// the third click should be turned down and show panel3.
PlayerPrefs.SetInt("Savecoins", 12000);
MonoBehaviour[] guns = Scenes.Armory();
UILabel coins = GameObject.Find("Coincount").GetComponent<UILabel>();
// The first frame runs every Start, so CoinCounts reads Savecoins and then fills the label in the
// Update of that same frame.
Host.Frame();
Console.WriteLine("Armory: coins " + coins.text);
// SendMessage acts as the button click; the next frame lets CoinCounts.Update show the new total.
guns[0].gameObject.SendMessage("OnClick");
Host.Frame();
Console.WriteLine("Bought gun 1: coins " + coins.text + ", its button shown " + guns[0].gameObject.activeSelf + ", Purchased1 shown " + GameObject.Find("Purchased1").GetComponent<UISprite>().enabled);
guns[2].gameObject.SendMessage("OnClick");
Host.Frame();
Console.WriteLine("Gun 3 refused: coins " + coins.text + ", panel3 shown " + ((PurchaseGun3)guns[2]).panel3.activeSelf);
Scenes.Print("Savecoins", "Purchased1", "getweapon", "Purchased3", "LoadSaveCoins");

// NewScene drops the armory objects but keeps PlayerPrefs, so the hunt sees the coins and
// purchases saved above.
Host.NewScene();
animalKillnScore hunt = Scenes.Hunt();
// Three Enemy-tagged deer: the ones 30 and about 41 units away lie inside the radar's 90 unit
// range, and the one 200 away does not.
foreach (var animal in new[] { new Vector3(0, 0, 30), new Vector3(-40, 0, 10), new Vector3(0, 0, -200) })
	new GameObject("Deer") { tag = "Enemy" }.transform.position = animal;
Host.Frame();
hunt.BodyHit();
hunt.BodyHit();
hunt.HeadHit();
// Kills are set on the field directly; the two body hits and one head hit above give 70 points, as
// in the hunt test.
hunt.deadCount = 3;
Host.Frame();
Console.WriteLine("\nHunt: kills " + hunt.killCount.text + ", score " + hunt.scoreCount.text + ", coins " + hunt.coins.text);
Console.WriteLine("Player's inventory: " + string.Join(", ", GameObject.Find("AdvancedPlayerMobile").GetComponent<vp_PlayerInventory>().Items.Select(i => i.name)));
// Blips are the GUI entries drawn with the texture named blip during the last frame's OnGUI.
Console.WriteLine("Radar blips at: " + string.Join(", ", GUI.drawn.Where(d => d.image?.name == "blip").Select(d => "(" + d.rect.x + ", " + d.rect.y + ")")));
Scenes.Print("Savecoins", "FreeModePoints", "FreeModeKills");

Console.WriteLine("\nThe player dies.");
// Enabling the death screen calls its OnEnable through the stub's enabled setter; twelve frames
// let it freeze the hunt, as the death-screen test expects, so the time scale below prints 0.
GameObject.Find("DeadScreen").GetComponent<DeadPlayer>().enabled = true;
for (int i = 0; i < 12; i++)
	Host.Frame();
Console.WriteLine("Death screen: " + string.Join(" | ", GUI.drawn.Where(d => !string.IsNullOrEmpty(d.text)).Select(d => d.text)));
Scenes.Print("FreeHighScore", "FreeHighKill");
Console.WriteLine("Time scale " + Time.timeScale);

/// <summary>
/// Scene builders shared by this program and the tests; objects get fixed names because scripts and
/// tests look them up by name, as score1 does with Panel.
/// </summary>
public static class Scenes
{
	/// <summary>
	/// The object takes the given name and so does the component; AddComponent runs Awake and
	/// OnEnable at once, while Start waits for the next frame.
	/// </summary>
	public static T Add<T>(string name) where T : Component, new()
	{
		return new GameObject(name).AddComponent<T>();
	}

	/// <summary>
	/// A key never saved prints 0, the PlayerPrefs default.
	/// </summary>
	public static void Print(params string[] keys)
	{
		Console.WriteLine("Saved: " + string.Join(", ", keys.Select(k => k + " " + PlayerPrefs.GetInt(k))));
	}

	public static MonoBehaviour[] Armory()
	{
		// CoinCounts must share its object with the label, since its Start takes the UILabel from
		// its own object.
		Add<UILabel>("Coincount").gameObject.AddComponent<CoinCounts>();
		Add<GameCenter>("GameCenter");
		GameObject panel3 = new GameObject("panel3");
		for (int n = 1; n <= 4; n++)
			Add<UISprite>("Purchased" + n).enabled = false;
		MonoBehaviour[] guns = { Add<PurchaseGun1>("Gun1"), Add<PurchaseGun2>("Gun2"), Add<PurchaseGun3>("Gun3"), Add<PurchaseGun4>("Gun4") };
		// dynamic reaches the panel3 field of each gun class, since the array only knows them as
		// MonoBehaviour.
		foreach (dynamic gun in guns)
			gun.panel3 = panel3;
		return guns;
	}

	public static animalKillnScore Hunt()
	{
		Add<GameCenter>("GameCenter");
		Add<Manager>("Manager");
		// The CharacterController is the player's collider and the inventory sits on the same
		// object, so vp_ItemPickup.TryGiveTo finds the inventory through the collider's root.
		GameObject player = Add<CharacterController>("AdvancedPlayerMobile").gameObject;
		player.AddComponent<vp_FPPlayerEventHandler>();
		player.AddComponent<vp_PlayerInventory>();
		player.AddComponent<vp_FPInput>();
		player.AddComponent<radarnew>();
		Add<playerHealth>("Player");
		// One pickup per gun, each item named after its object so an inventory can be checked by
		// name.
		foreach (string gun in new[] { "PickupRevolver", "PickupPistol", "PickupSniperSemi", "PickupMachinegun", "PickupSniperM24" })
			Add<vp_ItemPickup>(gun).Item = new vp_ItemType { name = gun };
		Add<Camera>("FPCamera").gameObject.AddComponent<vp_FPCamera>();
		SniperScope scope = Add<SniperScope>("Scope");
		scope.SniperCrosshair = new Texture { name = "scope" };
		scope.attackbutton = new GameObject("AttackButton");
		scope.weaponCamera = new GameObject("WeaponCamera");
		scope.tap = new GameObject("Tap");
		scope.AcScopes = Add<AS_ActionCamera>("ActionCamera");
		// Named Panel because score1 finds animalKillnScore by that name in Start.
		animalKillnScore panel = Add<animalKillnScore>("Panel");
		panel.killCount = Add<UILabel>("Kills");
		panel.scoreCount = Add<UILabel>("Points");
		panel.coins = Add<UILabel>("Coins");
		Add<score1>("Score");
		radarnew radar = Add<radarnew>("Radar");
		radar.centerObject = player.transform;
		radar.blip = new Texture { name = "blip" };
		Add<radarnew>("RadarSystem");
		TimeTrial trial = Add<TimeTrial>("TimeTrial");
		trial.timeMinSec = Add<UILabel>("Timer");
		trial.gameOverPanel = new GameObject("GameOverPanel");
		trial.gameOverPanel.SetActive(false);
		trial.gamePlayPanel = new GameObject("GamePlayPanel");
		trial.ascam = scope.AcScopes;
		trial.BloodOnOff = player.AddComponent<vp_PainHUD>();
		trial.crosshair = player.AddComponent<vp_SimpleCrosshair>();
		trial.bgsound = new GameObject("BGSound");
		// Both scope slots hold the one SniperScope.
		trial.scope1 = trial.scope2 = scope;
		trial.cratesRadar = radar;
		GameObject dead = Add<Rigidbody>("DeadScreen").gameObject;
		dead.AddComponent<AudioSource>();
		// Awake and OnEnable of DeadPlayer have already run inside AddComponent; disabling it
		// holds back its Start and Update until it is enabled again.
		dead.AddComponent<DeadPlayer>().enabled = false;
		return panel;
	}
}
