/*
 * At startup, finds a pickup, the player's controller and a panel by scene object name, and gives
 * the pickup to the player when the saved "getweapon" value is 1; a click loads "Armory".
 */
using UnityEngine;

public class GetWeapon : MonoBehaviour {
	public vp_ItemPickup currentGun1;
	public Collider playerCollider;
	public animalKillnScore removePopUp;
	public int getWeapon;
	// Use this for initialization
	void  Start (){
 currentGun1 = GameObject.Find("PickupSniperM24").GetComponent<vp_ItemPickup>();
 // A CharacterController is a Collider, so it can be stored in playerCollider and passed to
 // TryGiveTo.
 playerCollider = GameObject.Find("AdvancedPlayerMobile").GetComponent<CharacterController>();
 removePopUp = GameObject.Find("Panel").GetComponent<animalKillnScore>();


if (PlayerPrefs.GetInt("getweapon") == 1)
{
		currentGun1.TryGiveTo (playerCollider);
      }
	}
	
void OnClick()
{
	Application.LoadLevel("Armory");
	}

	// Update is called once per frame
	void  Update (){	
	}
}
