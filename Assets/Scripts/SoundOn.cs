/*
 * Sound-on button: a click stores soundonoff as 0, shows soundOn and hides itself.
 */
using UnityEngine;

public class SoundOn : MonoBehaviour {
	public GameObject soundOn;

	void Start () {
	
	}
	
	void Update () {
		if(PlayerPrefs.GetInt("soundonoff")==0){
			NGUITools.SetActive(soundOn,true);
		}
	}
	void OnClick(){
		PlayerPrefs.SetInt("soundonoff",0);
		NGUITools.SetActive(soundOn,true);
		NGUITools.SetActive(gameObject,false);
	}
}
