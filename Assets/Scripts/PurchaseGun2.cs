/*
 * Shop button that buys the second weapon for 10000 coins. The Purchased2 key holds 2, and once
 * Update reads that value it hides this button and shows the purchased sprite.
 */
using UnityEngine;

public class PurchaseGun2 : MonoBehaviour {
	
	public CoinCounts coinAmount;
	public UISprite purchaselabel;	
	public GameObject panel3;
	public GameCenter GC;
	
	void Start()
	{
		coinAmount = GameObject.Find("Coincount").GetComponent<CoinCounts>();
		NGUITools.SetActive(panel3, false);
		purchaselabel = GameObject.Find("Purchased2").GetComponent<UISprite>();
		GC = GameObject.Find("GameCenter").GetComponent<GameCenter>();
	}
	
 	void OnClick()
	{
		Debug.Log ("click");
		if(coinAmount.coinsCount >= 10000)
		{
			coinAmount.coinsCount = coinAmount.coinsCount-10000;
			PlayerPrefs.SetInt("Purchased2",2);
			PlayerPrefs.SetInt("Savecoins", coinAmount.coinsCount);
			PlayerPrefs.SetInt("getweapon2",2);
		}
		else NGUITools.SetActive(panel3, true);
		
	}
	void Update()
	{
		// Compares against 2, the value OnClick writes, so the check and the stored flag must
		// change together.
		if(PlayerPrefs.GetInt("Purchased2")== 2)
		{
			 purchaselabel.enabled = true;
			this.gameObject.SetActive(false);
		}
		
	}
}
