/*
 * Tracks kills and hit points during play, shows them on three labels, and hands saved weapons to
 * the player. Start finds the player, the GameCenter, the player's CharacterController and four
 * weapon pickups by scene object name, and reads the saved coin total. Those lookups must succeed
 * before Update runs, since Update uses them every frame. Each frame, Update reports kill
 * achievements, unpauses the player, saves the coin total, refreshes the labels and offers each
 * unlocked weapon again.
 */
using UnityEngine;

public class animalKillnScore : MonoBehaviour 
{
	public int deadCount;

	public UILabel killCount;
	public UILabel scoreCount;
	public UILabel coins;

	public int points;
	public  Collider playerCollider;
	public vp_ItemPickup currentGun1;
	public vp_ItemPickup currentGun2;
	public vp_ItemPickup currentGun3;
	public vp_ItemPickup currentGun4;

	protected vp_FPPlayerEventHandler m_Player;

	public int getweapon;
	public int totalcoin;

	public GameCenter GC;

	private void Start ()
	{
		m_Player = FindObjectOfType(typeof(vp_FPPlayerEventHandler)) as vp_FPPlayerEventHandler;
		GC = GameObject.Find ("GameCenter").GetComponent<GameCenter> ();
		playerCollider = GameObject.Find ("AdvancedPlayerMobile").GetComponent<CharacterController> ();
		currentGun1 = GameObject.Find("PickupRevolver").GetComponent<vp_ItemPickup>();
		currentGun2 = GameObject.Find("PickupPistol").GetComponent<vp_ItemPickup>();
		currentGun3 = GameObject.Find("PickupSniperSemi").GetComponent<vp_ItemPickup>();
		currentGun4 = GameObject.Find("PickupMachinegun").GetComponent<vp_ItemPickup>();
		totalcoin = PlayerPrefs.GetInt ("LoadSaveCoins");

	}
	private void Update() 
	{
		// These are exact matches, so a report is sent on every frame that the count sits at that
		// value, and a count that jumps past it reports nothing.
		if (deadCount == 10) { 
			Social.ReportProgress("ACHIEVEMENT_ID_KILL_10", 100.0f, (bool success) => 
			{  
			});
		}
		if (deadCount == 25) { 
			Social.ReportProgress("ACHIEVEMENT_ID_KILL_25", 100.0f, (bool success) => 
				{  
				});
		}
		if (deadCount == 50) { 
			Social.ReportProgress("ACHIEVEMENT_ID_KILL_50", 100.0f, (bool success) => 
				{  
				});
		}

		if (deadCount == 100) { 
			Social.ReportProgress("ACHIEVEMENT_ID_KILL_100", 100.0f, (bool success) => 
				{  
				});
		}
		m_Player.Pause.Set (false);
		totalcoin = PlayerPrefs.GetInt ("LoadSaveCoins");
		Debug.Log (""+(points+totalcoin));
		// The total is written to a different key from the one it is read from, so it is rebuilt
		// from the same base each frame instead of adding up: a base of 200 with 60 points saves
		// 260 every frame.
		PlayerPrefs.SetInt ("Savecoins", (points+totalcoin));
		killCount.text = deadCount.ToString (); 
		scoreCount.text = points.ToString ();
		coins.text = points.ToString ();
		// Each flag is compared to its own number, from 1 for the revolver to 4 for the machine
		// gun.
		if(PlayerPrefs.GetInt("getweapon")==1)
		{
			currentGun1.TryGiveTo(playerCollider);
		}
		if(PlayerPrefs.GetInt("getweapon2")==2)
		{
			currentGun2.TryGiveTo(playerCollider);
		}		
		if(PlayerPrefs.GetInt("getweapon3")==3)
		{
			currentGun3.TryGiveTo(playerCollider);
		}
		if(PlayerPrefs.GetInt("getweapon4")==4)
		{
			currentGun4.TryGiveTo(playerCollider);
		}

	}

	public void BodyHit()
	{
		// Points count 10 per body hit and 50 per head hit, so two body hits and one head hit give
		// 70.
		points += 10;
	}

	public void HeadHit()
	{
		points += 50;
	}
	
}
