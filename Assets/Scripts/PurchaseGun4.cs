/*
 * Shop button that buys the fourth weapon for 50000 coins. The coin balance, the Purchased4 flag
 * (value 4) and getweapon4 are written to PlayerPrefs so they persist.
 */
using UnityEngine;

public class PurchaseGun4 : MonoBehaviour {
	public UISprite purchaselabel;	
	public CoinCounts coinAmount;
	public GameObject panel3;
	public GameCenter GC;
	
	void Start()
	{
		purchaselabel = GameObject.Find("Purchased4").GetComponent<UISprite>();
		coinAmount =GameObject.Find("Coincount").GetComponent<CoinCounts>();
		NGUITools.SetActive(panel3, false);
		GC = GameObject.Find("GameCenter").GetComponent<GameCenter>();
	}
	
 	void OnClick()
	{
		Debug.Log ("click");
		if(coinAmount.coinsCount >= 50000)
		{
			coinAmount.coinsCount = coinAmount.coinsCount-50000;
			PlayerPrefs.SetInt("Purchased4",4);
			PlayerPrefs.SetInt("Savecoins", coinAmount.coinsCount);
			PlayerPrefs.SetInt("getweapon4",4);
		}
		else NGUITools.SetActive(panel3, true);
		
	}
	void Update()
	{
		// Once the flag reads 4 the button deactivates itself, so its Update stops running and the
		// purchased sprite stays enabled.
		if(PlayerPrefs.GetInt("Purchased4")== 4)
		{
			 purchaselabel.enabled = true;
			this.gameObject.SetActive(false);
		}
		
	}
}
