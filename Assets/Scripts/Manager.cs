/*
 * Opens the store page held in StoreURL whenever ratecall runs.
 */
using UnityEngine;

public class Manager : MonoBehaviour {

	public string StoreURL = "YOUR_STORE_PAGE_URL";

	public void ratecall () {
		Application.OpenURL(StoreURL);
	}
}
