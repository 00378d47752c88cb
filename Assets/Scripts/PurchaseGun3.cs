/*
 * Shop button that buys the third weapon for 20000 coins. It saves the reduced balance and flags
 * in PlayerPrefs, or opens panel3 when the player has too few coins.
 */
using UnityEngine;

public class PurchaseGun3 : MonoBehaviour {
	
	public CoinCounts coinAmount;
	public GameObject panel3;
	public UISprite purchaselabel;	
	public GameCenter GC;
	
	void Start()
	{
		coinAmount = GameObject.Find("Coincount").GetComponent<CoinCounts>();
		NGUITools.SetActive(panel3, false);
		purchaselabel = GameObject.Find("Purchased3").GetComponent<UISprite>();
		GC = GameObject.Find("GameCenter").GetComponent<GameCenter>();
	}
	
	void OnClick()
	{
		Debug.Log ("click");
		// Example: 19999 coins fails the check and only opens panel3, while exactly 20000 succeeds
		// and leaves 0.
		if(coinAmount.coinsCount >= 20000)
		{
			coinAmount.coinsCount = coinAmount.coinsCount-20000;
			PlayerPrefs.SetInt("Purchased3",3);
			PlayerPrefs.SetInt("Savecoins", coinAmount.coinsCount);
			PlayerPrefs.SetInt("getweapon3",3);

		}
		else NGUITools.SetActive(panel3, true);
		
	}
	void Update()
	{
		if(PlayerPrefs.GetInt("Purchased3")== 3)
		{
			 purchaselabel.enabled = true;
			this.gameObject.SetActive(false);
		}
		
	}
}
