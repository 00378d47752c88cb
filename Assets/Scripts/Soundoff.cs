/*
 * Sound-off button: a click stores soundonoff as 1, shows soundoff and hides itself.
 */
using UnityEngine;

public class Soundoff : MonoBehaviour {
	public GameObject soundoff;

	void Start () {
	
	}
	
	void Update () {
		if(PlayerPrefs.GetInt("soundonoff")==1){
			NGUITools.SetActive(soundoff,true);
		}
	}
	void OnClick(){
		PlayerPrefs.SetInt("soundonoff",1);
		NGUITools.SetActive(soundoff,true);
		NGUITools.SetActive(gameObject,false);
		
	}
}
