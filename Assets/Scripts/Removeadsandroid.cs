/*
 * Button that buys the remove-ads product through Google in-app billing. Awake initialises billing
 * and Start queries the skus inventory. A successful purchase sets the removeAds pref, which
 * Update then sees and hides this button.
 */
using UnityEngine;

public class Removeadsandroid : MonoBehaviour {

	public string[] skus ;
	
	// Use this for initialization
	void Awake () {
		//initializing google in app billing
		string key="key here..";
		key = "YOUR_BILLING_PUBLIC_KEY";

		GoogleIAB.init(key); 
	}
	
	void Start () {
		GoogleIAB.queryInventory(skus);
}
	
	// Update is called once per frame
	void Update () {
		if(PlayerPrefs.GetInt("removeAds")== 1)
		{
			NGUITools.SetActive(this.gameObject, false);
		}
		
	}
	void OnEnable()
	{
		GoogleIABManager.purchaseSucceededEvent += OnPurchasesuccessfullandroid;
		GoogleIABManager.purchaseFailedEvent += Onpurchasefailedandroid;
	}
	
	void OnPurchasesuccessfullandroid (GooglePurchase purchase)
		{
		// Only this product id sets the flag; success events for any other product are ignored.
		if (purchase.productId == "oryxhuntremoveads")
		  PlayerPrefs.SetInt("removeAds",1);
		}
			
		
		void Onpurchasefailedandroid (string error)
	
		{
		}
	void OnClick ()
	{
		GoogleIAB.purchaseProduct("oryxhuntremoveads");
		
 
	}
}
