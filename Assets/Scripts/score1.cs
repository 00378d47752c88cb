using UnityEngine;

public class score1 : MonoBehaviour {

	public animalKillnScore killScore;
	public int mode;

	void Start () {
		killScore = GameObject.Find("Panel").GetComponent<animalKillnScore>();
		mode = PlayerPrefs.GetInt("mode");
	}

	// Saves the hunt's points and kills under the keys of the current mode: 0 free, 1 time.
	void Update () {
		if(mode == 0){
			PlayerPrefs.SetInt("FreeModePoints", killScore.points);
			PlayerPrefs.SetInt("FreeModeKills", killScore.deadCount);
		}
		if(mode == 1){
			PlayerPrefs.SetInt("TimeModePoints", killScore.points);
			PlayerPrefs.SetInt("TimeModeKills", killScore.deadCount);
		}
	}
}
