using UnityEngine;

public class ShowAchivement : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	void OnClick () 
	{
		// Opens the achievements screen of the active Social platform.
		Social.ShowAchievementsUI();
	}
	// Update is called once per frame
	void Update () {
	
	}
}
