// Stand-in for the billing plugin: it answers unpaid; only a test's own call raises a success.
using System;

namespace P31RestKit
{
	// CBLocation.cs names this namespace; another assembly sees a namespace only while it holds a type.
	static class Marker { }
}

public class GooglePurchase
{
	public string productId;
}

public static class GoogleIAB
{
	public static string publicKey;
	public static string[] skus;

	public static void init(string key)
	{
		publicKey = key;
	}

	public static void queryInventory(string[] skus)
	{
		GoogleIAB.skus = skus;
	}

	public static void purchaseProduct(string sku)
	{
		GoogleIABManager.purchaseFailed("unpaid: " + sku);
	}
}

public static class GoogleIABManager
{
	public static event Action<GooglePurchase> purchaseSucceededEvent;
	public static event Action<string> purchaseFailedEvent;

	public static void purchaseSucceeded(GooglePurchase purchase)
	{
		purchaseSucceededEvent?.Invoke(purchase);
	}

	public static void purchaseFailed(string error)
	{
		purchaseFailedEvent?.Invoke(error);
	}
}
