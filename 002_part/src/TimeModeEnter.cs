using UnityEngine;

public class TimeModeEnter : MonoBehaviour {

	public GameObject loadingScreen;

	void Start () {
	
	}
	
	/// <summary>
	/// Flags timed mode in prefs, then reveals the loading screen.
	/// </summary>
	void OnClick () {
		PlayerPrefs.SetInt("TimeTrialMode",1);
		loadingScreen.SetActive(true);
	}

	void Update () {
	
	}
}
