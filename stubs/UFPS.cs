// Stand-in for the UFPS first-person kit: the player events, pickups, inventory, camera and HUD parts the scripts use.
using System;
using System.Collections.Generic;
using UnityEngine;

public class vp_Value<V>
{
	V value;
	public Func<V> Get;
	public Action<V> Set;

	public vp_Value()
	{
		Get = () => value;
		Set = v => value = v;
	}
}

public class vp_Attempt
{
	public Func<bool> Try = () => false;
}

public class vp_Attempt<T>
{
	public Func<T, bool> Try = t => false;
}

public class vp_Message<T, R>
{
	public Func<T, R> Send = t => default(R);
}

public class vp_Activity
{
	public bool Active;
}

public class vp_PlayerEventHandler : MonoBehaviour
{
	public vp_Message<string, int> GetItemCount = new vp_Message<string, int>();
	public vp_Attempt RefillCurrentWeapon = new vp_Attempt(), DepleteAmmo = new vp_Attempt();
	public vp_Value<int> CurrentWeaponAmmoCount = new vp_Value<int>(), CurrentWeaponMaxAmmoCount = new vp_Value<int>(), CurrentWeaponClipCount = new vp_Value<int>(), CurrentWeaponGrip = new vp_Value<int>();
	public vp_Value<string> CurrentWeaponType = new vp_Value<string>();
	public vp_Attempt<vp_ItemType> AddItem = new vp_Attempt<vp_ItemType>(), RemoveItem = new vp_Attempt<vp_ItemType>();
}

public class vp_FPPlayerEventHandler : vp_PlayerEventHandler
{
	public vp_Value<bool> Pause = new vp_Value<bool>(), InputAllowGameplay = new vp_Value<bool>();
	public vp_Value<Texture> Crosshair = new vp_Value<Texture>();
	public vp_Activity Zoom = new vp_Activity();
}

public class vp_ItemType : UnityEngine.Object { }

public class vp_PlayerInventory : MonoBehaviour
{
	public List<vp_ItemType> Items = new List<vp_ItemType>();
}

public class vp_ItemPickup : MonoBehaviour
{
	public vp_ItemType Item;

	public bool TryGiveTo(Collider col)
	{
		vp_PlayerInventory inventory = col.transform.root.GetComponentInChildren<vp_PlayerInventory>();
		if (inventory == null)
			return false;
		if (!inventory.Items.Contains(Item))
			inventory.Items.Add(Item);
		return true;
	}
}

public class vp_FPCamera : MonoBehaviour
{
	/// <summary>
	/// RenderingFieldOfView is a plain field here and never reaches the Camera, which the UFPS
	/// camera sets from it.
	/// </summary>
	public float RenderingFieldOfView = 60;
}

public class vp_SimpleCrosshair : MonoBehaviour { }

public class vp_FPInput : MonoBehaviour { }

public class vp_PainHUD : MonoBehaviour
{
	public bool paintex, deathtex, arrowtex;
}
