/*
 * Shop button that buys the first weapon for 5000 coins and stores the result in PlayerPrefs. Once
 * the purchase flag is saved, Update shows the purchased sprite and hides this button.
 */
using UnityEngine;

public class PurchaseGun1 : MonoBehaviour {
	
	public CoinCounts coinAmount;
	public UISprite purchaselabel;	
	public GameObject panel3;
	public GameCenter GC;

	void Start()
	{
		coinAmount =GameObject.Find("Coincount").GetComponent<CoinCounts>();
		NGUITools.SetActive(panel3, false);
		purchaselabel = GameObject.Find("Purchased1").GetComponent<UISprite>();
		GC = GameObject.Find("GameCenter").GetComponent<GameCenter>();
	}
	
 	void OnClick()
	{
		Debug.Log ("click");
		if(coinAmount.coinsCount >= 5000)
		{
			// Example: 7000 coins leaves 2000, which is written to Savecoins so the balance
			// survives a restart.
			coinAmount.coinsCount = coinAmount.coinsCount-5000;
			PlayerPrefs.SetInt("Purchased1",1);	
			PlayerPrefs.SetInt("Savecoins", coinAmount.coinsCount);
			PlayerPrefs.SetInt("getweapon",1);
		}
		
		else NGUITools.SetActive(panel3, true);

		
	}
	void Update()
	{
		if(PlayerPrefs.GetInt("Purchased1")== 1)
		{
			purchaselabel.enabled = true;
			this.gameObject.SetActive(false);
		}
		
	}
}
