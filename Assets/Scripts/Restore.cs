using UnityEngine;

public class Restore : MonoBehaviour {

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		// This hides itself once ads are removed, using the flag Removeadsandroid sets.
		if(PlayerPrefs.GetInt("removeAds")== 1)
		{
			NGUITools.SetActive(this.gameObject, false);
		}
		
	}
	void OnClick()
	{
	}
}
