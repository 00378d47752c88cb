/*
 * At start, finds the player event handler under the root object, sends a series of item and
 * weapon requests through it, ignoring every result, then finds the player inventory.
 */
using UnityEngine;

public class TryInventoryt : MonoBehaviour {
	public vp_PlayerEventHandler Player;
	public vp_ItemType itemType;
	private vp_PlayerInventory Inventory;
	
	void Start() {
		
		// find the player event handler
		Player = transform.root.GetComponentInChildren<vp_PlayerEventHandler>();
		
		// Every call below needs a handler to be found; a null Player throws here.
		Player.GetItemCount.Send("itemname");
		Player.RefillCurrentWeapon.Try();
		Player.CurrentWeaponAmmoCount.Get();
		Player.CurrentWeaponMaxAmmoCount.Get();
		Player.CurrentWeaponClipCount.Get();
		Player.CurrentWeaponType.Get();
		Player.CurrentWeaponGrip.Get();
		// The same item type is added and then removed, in that order.
		Player.AddItem.Try(itemType);
		Player.RemoveItem.Try(itemType);
		Player.DepleteAmmo.Try();
		
		// find the player inventory
		Inventory = transform.root.GetComponentInChildren<vp_PlayerInventory>();	
		
	}
	
	
	
	void Update () {
		
	}

}
