using UnityEngine;

public class TimeModeEnter : MonoBehaviour {

	public GameObject loadingScreen;

	void Start () {
	
	}
	
	/// <summary>
	/// Saves mode 1 (timed), which TimeTrial and DeadPlayer read, then reveals the loading screen.
	/// </summary>
	void OnClick () {
		PlayerPrefs.SetInt("mode",1);
		loadingScreen.SetActive(true);
	}

	void Update () {
	
	}
}
