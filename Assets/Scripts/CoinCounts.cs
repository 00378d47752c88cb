using UnityEngine;

public class CoinCounts : MonoBehaviour {

	public int coinsCount;
	public UILabel coinLabel;

	void Start () {
		coinsCount = PlayerPrefs.GetInt("Savecoins");
		coinLabel = GetComponent<UILabel>();
	}

	// Keeps the label and the saved total that animalKillnScore adds a hunt's points to.
	void Update () {
		coinLabel.text = coinsCount.ToString();
		PlayerPrefs.SetInt("LoadSaveCoins", coinsCount);
	}
}
